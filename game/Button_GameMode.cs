using UnityEngine;

using System;

/// <summary>
/// Game mode button ("Button_GameMode_01" to "_04"): selects its mode and saves it.
/// </summary>
[Serializable]
public partial class Button_GameMode : MonoBehaviour
{
	/// <summary>
	/// Mode value that this button writes into Canvas_GameMode.gamemode.
	/// </summary>
	public int gamemode = 1;
	public GameObject audio_controller;
	
	public virtual void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public virtual void Click ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_GameMode.gamemode = gamemode;
		// Saved at once under the key that Canvas_GameMode.Start reads.
		PlayerPrefs.SetInt("gamemode", Canvas_GameMode.gamemode);
	}
}
