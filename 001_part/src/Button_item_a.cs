using System;
using UnityEngine;

[Serializable]
public class Button_item_a : MonoBehaviour
{
	public virtual void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}

	public virtual void Set()
	{
		Controller.player_object = item_a;
		// Saved under the "player_object" key so the choice survives restarts.
		PlayerPrefs.SetInt("player_object", Controller.player_object);
		// No error if the audio object has no Audio_Spray method.
		audio_controller.SendMessage("Audio_Spray", SendMessageOptions.DontRequireReceiver);
	}

	public Button_item_a()
	{
		item_a = 1;
	}
	public int item_a;
	public GameObject audio_controller;
}
