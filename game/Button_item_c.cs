/*
 * Records this button's number as the choice for the slot named by Controller.player_object, saves
 * all ten slots to PlayerPrefs and plays a sound. The slot is read at the time Set is called, so
 * whatever sets Controller.player_object decides which of the ten stored values changes.
 */
using System;
using UnityEngine;
[Serializable]
public class Button_item_c : MonoBehaviour
{
	/// <summary>
	/// Has an empty body, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}

	/// <summary>
	/// The value copied into the chosen slot. It defaults to 1 and is usually replaced by the
	/// serialized value on each button.
	/// </summary>
	public int button;

	public GameObject audio_controller;

	public Button_item_c()
	{
		this.button = 1;
	}

	public virtual void Start()
	{
		// Must run before Set, because Set sends through this reference. If the name is not found
		// it stays null and that send throws.
		this.audio_controller = GameObject.Find("Audio_Controller");
	}

	/// <summary>
	/// When Controller.player_object is outside 1 to 10, no slot changes, but all ten are still
	/// saved and the sound still plays.
	/// </summary>
	public virtual void Set()
	{
		if (Controller.player_object == 1)
		{
			Controller.player_object_01_item_c = this.button;
		}
		if (Controller.player_object == 2)
		{
			Controller.player_object_02_item_c = this.button;
		}
		if (Controller.player_object == 3)
		{
			Controller.player_object_03_item_c = this.button;
		}
		if (Controller.player_object == 4)
		{
			Controller.player_object_04_item_c = this.button;
		}
		if (Controller.player_object == 5)
		{
			Controller.player_object_05_item_c = this.button;
		}
		if (Controller.player_object == 6)
		{
			Controller.player_object_06_item_c = this.button;
		}
		if (Controller.player_object == 7)
		{
			Controller.player_object_07_item_c = this.button;
		}
		if (Controller.player_object == 8)
		{
			Controller.player_object_08_item_c = this.button;
		}
		if (Controller.player_object == 9)
		{
			Controller.player_object_09_item_c = this.button;
		}
		if (Controller.player_object == 10)
		{
			Controller.player_object_10_item_c = this.button;
		}
		// Writes all ten keys every time, so the saved values always match the Controller statics
		// after a call.
		PlayerPrefs.SetInt("player_object_01_item_c", Controller.player_object_01_item_c);
		PlayerPrefs.SetInt("player_object_02_item_c", Controller.player_object_02_item_c);
		PlayerPrefs.SetInt("player_object_03_item_c", Controller.player_object_03_item_c);
		PlayerPrefs.SetInt("player_object_04_item_c", Controller.player_object_04_item_c);
		PlayerPrefs.SetInt("player_object_05_item_c", Controller.player_object_05_item_c);
		PlayerPrefs.SetInt("player_object_06_item_c", Controller.player_object_06_item_c);
		PlayerPrefs.SetInt("player_object_07_item_c", Controller.player_object_07_item_c);
		PlayerPrefs.SetInt("player_object_08_item_c", Controller.player_object_08_item_c);
		PlayerPrefs.SetInt("player_object_09_item_c", Controller.player_object_09_item_c);
		PlayerPrefs.SetInt("player_object_10_item_c", Controller.player_object_10_item_c);
		// DontRequireReceiver keeps the send quiet when no component handles Audio_Tune.
		this.audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
	}
}
