/*
 * Shows this object's renderer only when its item_d is the item stored for the current player
 * object, so only the matching variant is visible. Start first turns a slot value of 0 into 1 for
 * slots 1 to 6, making item 1 the default, then applies the visibility check once. Update repeats
 * the check every frame while Controller.can_play is false, so a slot changed in that state, for
 * example by Button_item_d.Set, appears on the next frame. For player objects 7 to 10 neither
 * method touches the renderer.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class item_d_Update : MonoBehaviour
{
	/// <summary>
	/// Item number this object represents; it has to equal the value Button_item_d.Set writes for
	/// the same item.
	/// </summary>
	public int item_d = 1;

	public virtual void Start()
	{
		// A value of 0 counts as nothing chosen and is replaced by 1 in the shared Controller
		// fields themselves. For example, slot 02 at 0 becomes 1, so objects with item_d 1 are
		// shown.
		if (Controller.player_object_01_item_d == 0)
		{
			Controller.player_object_01_item_d = 1;
		}
		if (Controller.player_object_02_item_d == 0)
		{
			Controller.player_object_02_item_d = 1;
		}
		if (Controller.player_object_03_item_d == 0)
		{
			Controller.player_object_03_item_d = 1;
		}
		if (Controller.player_object_04_item_d == 0)
		{
			Controller.player_object_04_item_d = 1;
		}
		if (Controller.player_object_05_item_d == 0)
		{
			Controller.player_object_05_item_d = 1;
		}
		if (Controller.player_object_06_item_d == 0)
		{
			Controller.player_object_06_item_d = 1;
		}
		// GetComponent runs on every check, so the object needs a Renderer. With player_object 1,
		// slot 01 equal to 3 and item_d 3 the renderer is enabled; with item_d 2 it is disabled.
		if (Controller.player_object == 1)
		{
			if (Controller.player_object_01_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		if (Controller.player_object == 2)
		{
			if (Controller.player_object_02_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		if (Controller.player_object == 3)
		{
			if (Controller.player_object_03_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		if (Controller.player_object == 4)
		{
			if (Controller.player_object_04_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		if (Controller.player_object == 5)
		{
			if (Controller.player_object_05_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		if (Controller.player_object == 6)
		{
			if (Controller.player_object_06_item_d == item_d)
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
	}

	public virtual void Update()
	{
		// While can_play is true the check is skipped, so visibility stays as it was last set.
		if (!Controller.can_play)
		{
			if (Controller.player_object == 1)
			{
				if (Controller.player_object_01_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
			if (Controller.player_object == 2)
			{
				if (Controller.player_object_02_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
			if (Controller.player_object == 3)
			{
				if (Controller.player_object_03_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
			if (Controller.player_object == 4)
			{
				if (Controller.player_object_04_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
			if (Controller.player_object == 5)
			{
				if (Controller.player_object_05_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
			if (Controller.player_object == 6)
			{
				if (Controller.player_object_06_item_d == item_d)
				{
					GetComponent<Renderer>().enabled = true;
				}
				else
				{
					GetComponent<Renderer>().enabled = false;
				}
			}
		}
	}
}
