using UnityEngine;
using UnityEngine.SceneManagement;
public class Version_judgment : MonoBehaviour
{
    /// <summary>
    /// A static copy, so other scripts such as trial can read the flag without holding a reference
    /// to this object.
    /// </summary>
    public static bool trial;
    public bool trial2;

    public NetworkManager2 NetworkManager;
    // Start is called before the first frame update
    void Start()
    {
        // This is copied from the Inspector value on Start, so readers that run before this Start
        // see the old static value.
        trial = trial2;
        // The trial setup call is skipped in the Free_mode scene.
        if (SceneManager.GetActiveScene().name != "Free_mode")
        {
            NetworkManager.trial_Mesot();
        }
    }

    // Update is called once per frame
    void Update()
    {
      
    }
}
