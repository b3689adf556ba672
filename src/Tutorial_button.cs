/*
 * Sets up the tutorial start button. Start disables the button when NetworkManager2.Multi is set.
 * buttona writes the tutorial map address, a single player, ID 1 and the Fixed and Victory_limit
 * flags onto that manager before calling ServerChangeScene with map.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Mirror;
using UnityEngine.UI;

public class Tutorial_button : MonoBehaviour
{
    NetworkManager2 NetworkManager;
    void Start()
    {
        NetworkManager = GameObject.Find("Mirror").GetComponent<NetworkManager2>();
        if (NetworkManager.Multi)
        {
			GetComponent<Button>().interactable = false;

		}
	}

    // Update is called once per frame
    void Update()
    {
  
    }
    public void buttona()
    {
        NetworkManager.map_address = "tutorialmap";

        NetworkManager.Fixed= true;

        NetworkManager.Number_of_players = 1;

        NetworkManager.Victory_limit = true;

        NetworkManager.ID = 1;

        NetworkManager.ServerChangeScene("map");
    }

}
