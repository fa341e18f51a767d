/*
 * On click, stores this button's route number in Canvas_GameMode.way and in PlayerPrefs, so
 * Canvas_GameMode.Start reloads it later. The button's image is hidden while game mode 1 is
 * selected.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Button_Way : MonoBehaviour
{
	public int way = 1;
	public GameObject audio_controller;
	
	public virtual void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public virtual void Click ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_GameMode.way = way;
		PlayerPrefs.SetInt("way", Canvas_GameMode.way);
	}
	
	public virtual void Update ()
	{
		if (Canvas_GameMode.gamemode == 1)
		gameObject.GetComponent<Image>().enabled = false;
		
		else
		gameObject.GetComponent<Image>().enabled = true;
	}
}
