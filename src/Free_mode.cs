using UnityEngine;
using UnityEngine.SceneManagement;

public class Free_mode : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void button()
    {
        // host is set before starting so that scripts in the Free_mode scene treat this peer as
        // the host.
        GameObject.Find("Mirror").GetComponent<NetworkManager2>().host=true;
        GameObject.Find("Mirror").GetComponent<Mirror.NetworkManager>().StartHost();
        SceneManager.LoadScene("Free_mode");
    }
}
