/*
 * Holds the chosen game mode and route as statics that the other menu scripts read, and loads them
 * from PlayerPrefs in Start. Next and Back swap this menu for another screen by instantiating a
 * prefab and destroying this object.
 */
using UnityEngine;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Canvas_GameMode : MonoBehaviour
{
	[NonSerialized]
	public static int gamemode = 1;
	[NonSerialized]
	public static int way = 1;
	
	public GameObject menu_next;
	public GameObject menu_back;
	public GameObject loading;
	public GameObject audio_controller;
	
	public virtual void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		
		gamemode = PlayerPrefs.GetInt("gamemode");
		way = PlayerPrefs.GetInt("way");
		
		// PlayerPrefs returns 0 for keys never saved, so on a first run the mode and route fall
		// back to 1.
		if (gamemode == 0)
		gamemode = 1;
		
		if (way == 0)
		way = 1;
	}
	
	public virtual void Next ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		
		// Mode 1 skips the next menu and goes straight to the loading prefab.
		if (gamemode == 1)
		{
			UnityEngine.Object.Instantiate(loading);
			UnityEngine.Object.Destroy(gameObject);
		}
		
		else
		{
			UnityEngine.Object.Instantiate(menu_next);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public virtual void Back ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		UnityEngine.Object.Instantiate(menu_back);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Update ()
	{
		// The Escape key acts as Back, which plays the click.
		if (UnityEngine.Input.GetKeyDown(KeyCode.Escape))
		{
			Back();
		}
	}
}
