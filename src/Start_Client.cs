using Mirror;
using UnityEngine;
using UnityEngine.UI;

public class Start_Client : MonoBehaviour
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
		// The typed text is used as the host address as-is; it must be set before StartClient
		// reads it.
		GameObject.Find("Network Manager").GetComponent<NetworkManager>().networkAddress = GameObject.Find("IPInputField").GetComponent<Text>().text;
		GameObject.Find("Network Manager").GetComponent<NetworkManager>().StartClient();
	}
}
