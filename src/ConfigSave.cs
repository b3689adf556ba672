/*
 * Fills the name input field from the stored player name on start; the button handler saves the
 * field's text under that same key and loads the game scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Mirror;
public class ConfigSave : MonoBehaviour
{
    InputField playernameInputField;

    void Start()
    {
        playernameInputField = GameObject.Find("playernameInputField").GetComponent<InputField>();

        if(PlayerPrefs.HasKey("playername")){
            playernameInputField.text = PlayerPrefs.GetString("playername");
        }
    }

    void Update()
    {

    }

    public void button()
    {
        PlayerPrefs.SetString("playername", playernameInputField.text);
        SceneManager.LoadScene("SampleScene");
        
    }
}
