using UnityEngine;
using UnityEngine.UI;
using Mirror;


/// <summary>
/// Moves the tutorial forward one step at a time, and only once each step's condition is met in the
/// scene.
/// </summary>
public class tutorialmap_event : MonoBehaviour
{
    /// <summary>
    /// Steps run 0 to 3, and 4 once the lobby is asked for; each condition is checked only while
    /// its own step is current, so each message is shown once.
    /// </summary>
    private int Step;
    private Territory_script tspot1_Territory_script;
    private Territory_script tspot2_Territory_script;
    private Territory_script tspot3_Territory_script;
    private Territory_script tspot4_Territory_script;
    private Message_window Message_window;
    private main_sourc_script main_sourc_script;
    private NetworkManager2 NetworkManager;
    // Start is called before the first frame update
    void Start()
    {
        // These names must match the objects the tutorial map created, or the lookups return null.
        tspot1_Territory_script = GameObject.Find("tspot1").GetComponent<Territory_script>();
        tspot2_Territory_script = GameObject.Find("tspot2").GetComponent<Territory_script>();
        tspot3_Territory_script = GameObject.Find("tspot3").GetComponent<Territory_script>();
        tspot4_Territory_script = GameObject.Find("tspot4").GetComponent<Territory_script>();
        Message_window = GameObject.Find("Message window Button").GetComponent<Message_window>();
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        Debug.Log("チュートリアルその一の呼び出し");
        Message_window.Message("Tutorial1",3);
        main_sourc_script= GameObject.Find("Main Camera").GetComponent<main_sourc_script>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Step == 0)
        {
            // Step 0 ends once tspot1 holds at least 4 soldiers.
            if (tspot1_Territory_script.Soldier >= 4)
            {
                Step += 1;
                Message_window.Message("Tutorial2", 5);
            }
        }
        else if (Step == 1)
        {
            // Step 1 ends once the player captures tspot2, and tspot3 is then handed over so the
            // second pair can be attacked.
            if (tspot2_Territory_script.power == 1)
            {
                Step += 1;
                tspot3_Territory_script.Territory_rewriting(1, 1, false);
                Message_window.Message("Tutorial3", 7);
            }

        }
        else if (Step == 2)//tutorial3の指示まで
        {

            // Step 2 ends once tspot4 is captured.
            if (tspot4_Territory_script.power == 1)
            {
                Message_window.Message("Tutorial4", 2);
                Step += 1;
            }
        }
        else if (Step == 3)
        {
            // Once the game is in progress the server moves everyone to Free_mode, once.
            if (main_sourc_script.Game_in_progress)
            {
                NetworkManager.ServerChangeScene("Free_mode");
                Step += 1;
            }
        }
    }
}
