/*
 * Positions and configures a slider for choosing how many soldiers march from a selected
 * territory. March places the slider beside the territory and reparents it under Canvas2. It caps
 * the slider at the territory's Soldier count minus one and passes the territory to the "OK"
 * child. It then moves the four direction buttons under DummyObject. Slider2 copies the current
 * value into Text.
 */
using Mirror;
using UnityEngine;
using UnityEngine.UI;

public class Soldier_Slider : MonoBehaviour
{
	Slider Slider_component;
	Territory_script Territory_script;
	public byte direction;
	public GameObject choice;
	public Text Text;
	public GameObject DummyObject;
	public GameObject Canvas2;
	public void March(GameObject choice1, byte direction1)
	{
		choice = choice1;
		Territory_script = choice.GetComponent<Territory_script>();
		direction = direction1;
		Slider_component = this.gameObject.GetComponent<Slider>();
		this.gameObject.transform.position = this.Territory_script.myself.transform.position;
		// Directions 1 and 2 shift the slider 50 to the right, 3 and 4 shift it 50 up.
		if (direction == 1)
		{
			this.gameObject.transform.position += new Vector3(50, 0,0);
			this.gameObject.transform.SetParent(Canvas2.transform);
		}
		else if (direction == 2)
		{
			this.gameObject.transform.position += new Vector3(50, 0, 0);
			this.gameObject.transform.SetParent(Canvas2.transform);
		}
		else if (direction == 3)
		{
			this.gameObject.transform.position += new Vector3(0, 50, 0);
			this.gameObject.transform.SetParent(Canvas2.transform);
		}
		else if (direction == 4)
		{
			this.gameObject.transform.position += new Vector3(0, 50, 0);
			this.gameObject.transform.SetParent(Canvas2.transform);
			Debug.Log(Slider_component.direction);
		}
		// A territory holding 10 soldiers allows at most 9 to march, keeping one behind.
		Slider_component.maxValue = Territory_script.Soldier -1; 
		this.transform.Find("OK").gameObject.GetComponent<OKd>().Territory_script= Territory_script;
		// Find only returns active objects by name, so the four buttons must be active when March
		// runs.
		GameObject.Find("Up").transform.SetParent(DummyObject.transform);
		GameObject.Find("down").transform.SetParent(DummyObject.transform);
		GameObject.Find("right").transform.SetParent(DummyObject.transform);
		GameObject.Find("left").transform.SetParent(DummyObject.transform);
	}
	public void Slider2()
	{
		Text.text = Slider_component.value.ToString();
	}
}
