using Mirror;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Right arrow button; sends direction 3, matching the rightward step in Soldier.
/// </summary>
public class right : MonoBehaviour
{
	Soldier_Slider Slider;
	public GameObject choice;

    // Start is called before the first frame update
    void Start()
	{
		 Slider = GameObject.Find("RightleftSlider").GetComponent<Soldier_Slider>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	public void button()
	{
		// Slider is found in Start, so this only works after Start has run.
		Slider.March(choice, 3);
	}
}
