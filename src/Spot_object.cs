using Mirror;
using UnityEngine;

public class Spot_object : MonoBehaviour
{
	[Client]
	// Start is called before the first frame update
	void Start()
	{
		// Puts the spawned spot under the board canvas so its local position matches the
		// territories.
		gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
	}
}
