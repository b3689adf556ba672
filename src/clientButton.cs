/*
 * Joins a match as a client: pressing the button marks the shared NetworkManager2 as multiplayer
 * and not host, then connects to the typed address. The input field is looked up in Start only
 * when ID is 1.
 */
using UnityEngine;
using Mirror;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class clientButton : MonoBehaviour
{
    public int ID;
    InputField clientInputField;
    // Start is called before the first frame update
    void Start()
    {
        if (ID == 1)
        {
          clientInputField = GameObject.Find("clientInputField1").GetComponent<InputField>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    //ゲーム開始ボタン
    public void button()
    {
        Debug.Log("クライアントは" + Version_judgment.trial);
        GameObject.Find("Mirror").GetComponent<NetworkManager2>().Multi = true;
        GameObject.Find("Mirror").GetComponent<NetworkManager2>().host = false;
        // The field's text is used unchanged as the address, and it is set before StartClient.
        GameObject.Find("Mirror").GetComponent<NetworkManager2>().networkAddress = clientInputField.text;
        GameObject.Find("Mirror").GetComponent<NetworkManager2>().StartClient();
    }
}
