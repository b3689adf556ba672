using UnityEngine;
using UnityEngine.SceneManagement;


public class Multiplayer_scene : MonoBehaviour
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
		// The "Mirror" object is destroyed before the Multiplayer scene loads, presumably so that
		// scene sets up its own network manager.
		GameObject mirror = GameObject.Find("Mirror");
		Destroy(mirror);
		SceneManager.LoadScene("Multiplayer");
    }

}
