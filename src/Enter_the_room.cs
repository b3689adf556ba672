/*
 * Holds the four room slot names as server-synced fields and copies them into four on-screen Text
 * labels when the server invokes Name_reflection on the clients.
 */
using Mirror;
using UnityEngine;
using UnityEngine.UI;

public class Enter_the_room : NetworkBehaviour
{
    public Text Text1;
    public Text Text2;
    public Text Text3;
    public Text Text4;
    [SyncVar] public string playername1 = "プレイヤー無し";
    [SyncVar] public string playername2 = "プレイヤー無し";
    [SyncVar] public string playername3 = "プレイヤー無し";
    [SyncVar] public string playername4 = "プレイヤー無し";
    [SyncVar] public bool trial;
    // Start is called before the first frame update
    void Start()
    {
        
        Text1 = GameObject.Find("Text1").GetComponent<Text>();
        Text2 = GameObject.Find("Text2").GetComponent<Text>();
        Text3 = GameObject.Find("Text3").GetComponent<Text>();
        Text4 = GameObject.Find("Text4").GetComponent<Text>();
        // trial is a SyncVar, so only the server copies it from NetworkManager2, and clients
        // receive that value.
        if (isServer)
        {
            trial = GameObject.Find("Mirror").GetComponent<NetworkManager2>().trial;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Runs on every client when called on the server, and shows each client's copy of the four
    /// synced names.
    /// </summary>
    [ClientRpc]
    public void Name_reflection()
    {
       
        Text1.text = playername1;
        Text2.text = playername2;
        Text3.text = playername3;
        Text4.text = playername4;
    }
}
