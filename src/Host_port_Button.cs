/*
 * Starts hosting a multiplayer game, after filling the port field with any value saved under the
 * Host_port PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;

public class Host_port_Button : MonoBehaviour
{
    public InputField Host_port_InputField;
    public NetworkManager2 NetworkManager2;
    public Toggle Toggle;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("Host_port"))
        {
            Host_port_InputField.text = PlayerPrefs.GetString("Host_port");
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void button()
    {
        // These flags are set before StartHost so that the host flag and the toggle's trial choice
        // are already in place when hosting begins.
        NetworkManager2.Multi = true;
        NetworkManager2.host = true;
        NetworkManager2.trial = Toggle.isOn;
        Debug.Log("クライアントは" + NetworkManager2.trial);
        Debug.Log("クライアントは" + Toggle.isOn);
        NetworkManager2.StartHost();
    }
}
