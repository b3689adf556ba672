/*
 * Copies match settings from this scene's UI into the NetworkManager2 component on the "Mirror"
 * object, then moves the server and its clients to the "map" scene. Start caches the stage
 * dropdown, the AI-count dropdown and the manager, so it must run before button. Button then
 * writes the mode flags, player count, per-seat AI flags and a map name, in that order, before
 * calling ServerChangeScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Mirror;

public class Start_the_match : NetworkBehaviour
{
    Dropdown Dropdown;
    NetworkManager2 NetworkManager;
    Dropdown Ai_people_Dropdown;
    int int1;
    sbyte sbytea;
    public Player_board Player_board1;
    public Player_board Player_board2;
    public Player_board Player_board3;
    public Player_board Player_board4;
    public Toggle Toggle;
    // Start is called before the first frame update
    void Start()
    {
        Dropdown = GameObject.Find("Stage select").GetComponent<Dropdown>();
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Ai_people_Dropdown = GameObject.Find("Ai people").GetComponent<Dropdown>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Mirror's [Server] attribute lets the body run only where a server is active.
    /// </summary>
    [Server]
    public void button()
    {
        NetworkManager.Fixed = false;
        NetworkManager.Victory_limit = false;
        NetworkManager.Free_mode = Toggle.isOn;
        Debug.Log(Toggle.isOn);
        // The dropdown index is added as-is, so two humans with index 1 give three players.
        NetworkManager.Number_of_players = NetworkManager.Player + Ai_people_Dropdown.value;
        NetworkManager.player1a = Player_board1.Ai;
        NetworkManager.player2a = Player_board2.Ai;
        NetworkManager.player3a = Player_board3.Ai;
        NetworkManager.player4a = Player_board4.Ai;
        // Stage index picks the map name, 0 to Free_map1 up to 4 to Free_map5, and map_address is
        // always set before the scene change.
        if (Dropdown.value == 0)
        {
            NetworkManager.map_address = "Free_map1";
            NetworkManager.ServerChangeScene("map");
        }
        else if (Dropdown.value == 1)
        {
            NetworkManager.map_address = "Free_map2";
            NetworkManager.ServerChangeScene("map");
        }        
        else if (Dropdown.value == 2)
        {
            NetworkManager.map_address = "Free_map3";
            NetworkManager.ServerChangeScene("map");
        }
        else if (Dropdown.value >= 3 && NetworkManager.trial != true)
        {
             if (Dropdown.value == 3)
            {
                NetworkManager.map_address = "Free_map4";
                NetworkManager.ServerChangeScene("map");
            }
            else if (Dropdown.value == 4)
            {
                NetworkManager.map_address = "Free_map5";
                NetworkManager.ServerChangeScene("map");
            }
        }
    }
}
