using Mirror;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Down arrow button; sends direction 2 to the vertical slider.
/// </summary>
public class down : MonoBehaviour
{
	Soldier_Slider Slider;
	public GameObject choice;

	// Start is called before the first frame update
	void Start()
	{
		 Slider = GameObject.Find("UpdownSlider").GetComponent<Soldier_Slider>();
	}

	// Update is called once per frame
	void Update()
	{
		
	}
	public void button()
	{
		// Slider is found in Start, so this only works after Start has run.
		Slider.March( choice, 2);
	}
}
