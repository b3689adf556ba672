using UnityEngine;
using UnityEngine.SceneManagement;
public class Move_to_the_battle_scene_script : MonoBehaviour
{
    /// <summary>
    /// This field is null until Start has run, so buttona1 must not be called before Start.
    /// </summary>
    NetworkManager2 NetworkManager;

    // Start is called before the first frame update
    void Start()
    {
        // An object named "Mirror" that has a NetworkManager2 component must exist, or Start
        // throws.
        NetworkManager= GameObject.Find("Mirror").GetComponent<NetworkManager2>();

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void buttona1()
    {
        // The map address is set before the load so that the map scene reads "tutorial".
        NetworkManager.map_address = "tutorial";

        SceneManager.LoadScene("map");
    }
}
