/*
 * Confirms a sortie. When button is pressed, it reads the parent slider's value and sends that
 * many soldiers through Lobby_player.sortie, using the choice and direction held by the parent's
 * Soldier_Slider. It then parks the slider off screen under DummyObject. Start must run first so
 * that Slider and Soldier_Slider are set.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;
public class OKd : MonoBehaviour
{
    Slider Slider;
    public Territory_script Territory_script;
    public float Number_sorties;
    public GameObject Soldier1;

    GameObject Soldier2;
    Soldier Soldier3;
    public Soldier_Slider Soldier_Slider;
    public GameObject Canvas;
    public Lobby_player Lobby_player;
    public main_sourc_script main_sourc_script;//getが駄目ならLobbyを入れてしまえ
    public GameObject DummyObject;

    void Start()
    {
        Slider = transform.parent.gameObject.GetComponent<Slider>();
        Soldier_Slider = transform.parent.gameObject.GetComponent<Soldier_Slider>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void button()
    {
        // Lobby_player is filled from main_sourc_script on the first press, so that reference must
        // already be assigned.
        if (Lobby_player == null)
        {
            Lobby_player = main_sourc_script.Lobby_player;
        }

        Number_sorties = Slider.value;//兵士を制圧した領地に送る
        Lobby_player.sortie(Soldier_Slider.choice, Soldier_Slider.direction, Number_sorties);

        Slider.transform.position = new Vector3(-100, -100, 0);
        Slider.transform.SetParent(DummyObject.transform);
    }
}
