/*
 * A server-side marching unit that steps across the "Canvas2" UI toward a target spot object, then
 * resolves combat there. Update runs only on the server and does nothing until spot is set.
 * Movement speed reads playerComponent, which Client assigns from the unit's power value, so that
 * lookup has to happen before the unit starts moving. Arrival is an exact position match, so the
 * start-to-spot offset must be a whole number of 5-unit steps along the axis that direction picks.
 */
using Mirror;
using System;
using UnityEngine;
using UnityEngine.UI;


public class Soldier : NetworkBehaviour
{
	[SyncVar] public int Number_sorties;
	[SyncVar] public byte direction;
	[SyncVar] public GameObject Self;
	[SyncVar] public GameObject spot;
	[SyncVar] public Territory_script Territory_script;
	[SyncVar] public byte power;
	[SyncVar] private bool Done;
	[SyncVar] public player playerComponent;
	[SyncVar] private double Step_time = 15;
	[SyncVar] private double Elapsed_time;
	// Start is called before the first frame update
	void Start()
	{
		this.transform.SetParent(GameObject.Find("Canvas2").transform);
	}
	[ServerCallback]
	// Update is called once per frame
	void Update()
	{
		if (spot != null)
		{
			// The step timer grows by at least 1 per frame plus the owner's Horse value, so with
			// Step_time at 15 and Horse 0 a step happens about every 15 frames.
			Elapsed_time += Time.deltaTime + playerComponent.Horse+1;
			if (!Done)
			{
				if (Step_time <= Elapsed_time)
				{
					// Subtracting Step_time instead of zeroing keeps the overshoot, so a
					// fractional remainder carries into the next step.
					Elapsed_time -= Step_time;
					// Direction codes: 1 moves up (+y), 2 down (-y), 3 right (+x), 4 left (-x);
					// any other value never moves the unit.
					if(direction == 1)
					{
						this.transform.localPosition += new Vector3(0, 5, 0);
					}else if(direction == 2)
					{
						this.transform.localPosition += new Vector3(0,-5, 0);
					}else if (direction == 4)
					{
						this.transform.localPosition += new Vector3(-5, 0, 0);
					}else if (direction == 3)
					{
						this.transform.localPosition += new Vector3(5, 0, 0);

					}
				}
				// Fetched every frame before arrival, so the else branch below reuses the
				// component found here.
				Territory_script = spot.GetComponent<Territory_script>();
				// Vector3 equality is approximate to a tiny tolerance, but 5-unit steps must still
				// land on the spot; an offset of 12 along the axis would step past it and never
				// arrive.
				if (this.transform.localPosition == spot.transform.localPosition)
				{
					Done = true;
					Territory_script.combat(power, Number_sorties, Self);

				}
			}
			else
			{
					// Once Done is set, combat is called again on every server frame with the same
					// power and Number_sorties.
					Territory_script.combat(power, Number_sorties, Self);
			}

		}
	}
	[Server]
	public void sortie() {

		Territory_script = spot.GetComponent<Territory_script>();
		
	}
	/// <summary>
	/// Runs on every client and binds the unit to player1 through player4 with a matching colour
	/// sprite; values outside 1 to 4 leave both unchanged.
	/// </summary>
	[ClientRpc]
	public void Client(byte power2)
	{

		if (power2 == 1)
		{
			playerComponent = GameObject.Find("player1").GetComponent<player>();
			Texture2D texture = Resources.Load("Red") as Texture2D;
			GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
		}
		else if (power2 == 2)
		{
			playerComponent = GameObject.Find("player2").GetComponent<player>();
			Texture2D texture = Resources.Load("green") as Texture2D;
			GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
		}
		else if (power2 == 3)
		{
			playerComponent = GameObject.Find("player3").GetComponent<player>();
			Texture2D texture = Resources.Load("yellow") as Texture2D;
			GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
		}
		else if (power2 == 4)
		{
			playerComponent = GameObject.Find("player4").GetComponent<player>();
			Texture2D texture = Resources.Load("purple") as Texture2D;
			GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
		}


	}
}
