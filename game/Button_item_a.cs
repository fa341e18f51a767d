/*
 * Writes this button's item_a value into the Controller slot chosen by Controller.player_object,
 * saves all ten slots to PlayerPrefs, then asks the "Audio_Controller" object to play Audio_Spray.
 * Start must run before Set, because Set uses the audio_controller reference that Start looks up.
 */
using System;
using UnityEngine;

[Serializable]
public class Button_item_a : MonoBehaviour
{
	public virtual void Start()
	{
		// GameObject.Find searches by name and only sees active objects, so it is done once here
		// rather than on every Set.
		audio_controller = GameObject.Find("Audio_Controller");
	}

	public virtual void Set()
	{
		// At most one check can match: player_object 3 with item_a 2 sets player_object_03_item_a
		// to 2. Values outside 1 to 10 change no slot, but the saves and the sound below still
		// run.
		if (Controller.player_object == 1) Controller.player_object_01_item_a = item_a;
		if (Controller.player_object == 2) Controller.player_object_02_item_a = item_a;
		if (Controller.player_object == 3) Controller.player_object_03_item_a = item_a;
		if (Controller.player_object == 4) Controller.player_object_04_item_a = item_a;
		if (Controller.player_object == 5) Controller.player_object_05_item_a = item_a;
		if (Controller.player_object == 6) Controller.player_object_06_item_a = item_a;
		if (Controller.player_object == 7) Controller.player_object_07_item_a = item_a;
		if (Controller.player_object == 8) Controller.player_object_08_item_a = item_a;
		if (Controller.player_object == 9) Controller.player_object_09_item_a = item_a;
		if (Controller.player_object == 10) Controller.player_object_10_item_a = item_a;
		// Only the selected bike's slot changes, but all ten are saved under their
		// "player_object_NN_item_a" keys so the choice survives restarts.
		PlayerPrefs.SetInt("player_object_01_item_a", Controller.player_object_01_item_a);
		PlayerPrefs.SetInt("player_object_02_item_a", Controller.player_object_02_item_a);
		PlayerPrefs.SetInt("player_object_03_item_a", Controller.player_object_03_item_a);
		PlayerPrefs.SetInt("player_object_04_item_a", Controller.player_object_04_item_a);
		PlayerPrefs.SetInt("player_object_05_item_a", Controller.player_object_05_item_a);
		PlayerPrefs.SetInt("player_object_06_item_a", Controller.player_object_06_item_a);
		PlayerPrefs.SetInt("player_object_07_item_a", Controller.player_object_07_item_a);
		PlayerPrefs.SetInt("player_object_08_item_a", Controller.player_object_08_item_a);
		PlayerPrefs.SetInt("player_object_09_item_a", Controller.player_object_09_item_a);
		PlayerPrefs.SetInt("player_object_10_item_a", Controller.player_object_10_item_a);
		// DontRequireReceiver means nothing is raised if no script on that object has an
		// Audio_Spray method.
		audio_controller.SendMessage("Audio_Spray", SendMessageOptions.DontRequireReceiver);
	}

	public Button_item_a()
	{
		// This default is replaced by any value serialized on the component when Unity loads it.
		item_a = 1;
	}
	public int item_a;
	public GameObject audio_controller;
}
