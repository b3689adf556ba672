/*
 * Host toggle button. When the server flag is set, button stops the Mirror host and relabels the
 * text; otherwise it starts a host and disables the button.
 */
using UnityEngine;
using UnityEngine.UI;
public class start_start : MonoBehaviour {
    bool server;
    void Start() {

    }
    void Update() {

    }
    public void button() {
        if (server) {
            GameObject.Find("Network Manager").GetComponent<Mirror.NetworkManager>().StopHost();
            GetComponent<Text>().text = "サーバーを起動";
        } else {
            GameObject.Find("Network Manager").GetComponent<Mirror.NetworkManager>().StartHost();
            GetComponent<Button>().interactable = false;
        }
    }
}
