/*
 * Provides two exit buttons that act on the object named Mirror, looked up by name at click time.
 * button1 stops the Mirror server when NetworkManager2.host is true and stops the client
 * otherwise. button2 destroys that object and then loads SampleScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class SampleScene_return : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void button1()
    {
        GameObject networkmanager=GameObject.Find("Mirror");
        if(networkmanager.GetComponent<NetworkManager2>().host == true)
        {
            networkmanager.GetComponent<Mirror.NetworkManager>().StopServer();
        }
        else
        {
            networkmanager.GetComponent<Mirror.NetworkManager>().StopClient();
        }    
    }
    public void button2()
    {
        GameObject mirror = GameObject.Find("Mirror");
        Destroy(mirror);
        SceneManager.LoadScene("SampleScene");


    }
}
