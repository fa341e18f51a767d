/*
 * Equips an item on the currently selected player object. Set writes item_d into the Controller
 * slot numbered by Controller.player_object (1 to 10), saves all ten slots to PlayerPrefs and
 * plays a sound through the object named Audio_Controller, which Start looks up.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Button_item_d : MonoBehaviour
{
	/// <summary>
	/// Item number written into the slot by Set; item_d_Update compares its own item_d against this
	/// same value to decide what is visible.
	/// </summary>
	public int item_d = 1;

	public GameObject audio_controller;

	public virtual void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}

	public virtual void Set()
	{
		// Only one slot changes: with player_object 4 and item_d 2, slot 04 becomes 2. A
		// player_object outside 1 to 10 changes no slot, yet all ten values are still saved and
		// the sound still plays.
		if (Controller.player_object == 1)
		{
			Controller.player_object_01_item_d = item_d;
		}
		if (Controller.player_object == 2)
		{
			Controller.player_object_02_item_d = item_d;
		}
		if (Controller.player_object == 3)
		{
			Controller.player_object_03_item_d = item_d;
		}
		if (Controller.player_object == 4)
		{
			Controller.player_object_04_item_d = item_d;
		}
		if (Controller.player_object == 5)
		{
			Controller.player_object_05_item_d = item_d;
		}
		if (Controller.player_object == 6)
		{
			Controller.player_object_06_item_d = item_d;
		}
		if (Controller.player_object == 7)
		{
			Controller.player_object_07_item_d = item_d;
		}
		if (Controller.player_object == 8)
		{
			Controller.player_object_08_item_d = item_d;
		}
		if (Controller.player_object == 9)
		{
			Controller.player_object_09_item_d = item_d;
		}
		if (Controller.player_object == 10)
		{
			Controller.player_object_10_item_d = item_d;
		}
		PlayerPrefs.SetInt("player_object_01_item_d", Controller.player_object_01_item_d);
		PlayerPrefs.SetInt("player_object_02_item_d", Controller.player_object_02_item_d);
		PlayerPrefs.SetInt("player_object_03_item_d", Controller.player_object_03_item_d);
		PlayerPrefs.SetInt("player_object_04_item_d", Controller.player_object_04_item_d);
		PlayerPrefs.SetInt("player_object_05_item_d", Controller.player_object_05_item_d);
		PlayerPrefs.SetInt("player_object_06_item_d", Controller.player_object_06_item_d);
		PlayerPrefs.SetInt("player_object_07_item_d", Controller.player_object_07_item_d);
		PlayerPrefs.SetInt("player_object_08_item_d", Controller.player_object_08_item_d);
		PlayerPrefs.SetInt("player_object_09_item_d", Controller.player_object_09_item_d);
		PlayerPrefs.SetInt("player_object_10_item_d", Controller.player_object_10_item_d);
		audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
	}
}
