/*
 * Runs the pause overlay. Its resume, restart and main-menu methods play a click, restore
 * Time.timeScale to 1 and clear Controller.paused before they act.
 */
using UnityEngine;

public class Canvas_Pause : MonoBehaviour {

	public GameObject settings;
	public GameObject main_menu;
	public GameObject loading;
	public GameObject audio_controller;
	public GameObject player;

	void Start () {

		audio_controller = GameObject.Find ("Audio_Controller");
		player = GameObject.Find ("Player");

	}

	/// <summary>
	/// Restores time and audio, but gives input back only if the run has not ended (crash, time up or
	/// finish).
	/// </summary>
	void Play () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Resume also restarts the AudioSource on the Player object found in Start, and gives
		// control back only when Player.crashed is false.
		Time.timeScale = 1.0f;
		player.GetComponent <AudioSource>().Play();
		Controller.paused = false;
		if(Player.crashed == false)
			Controller.can_play = true;
		Destroy(gameObject);
	}

	void Restart () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// WaitForSeconds counts scaled time, so the scale is restored first to let the loading
		// object's delays elapse.
		Time.timeScale = 1.0f;
		Controller.paused = false;
		Instantiate(loading);
	}

	void Settings () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate(settings);
	} 

	void MainMenu () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Time.timeScale = 1.0f;
		Controller.paused = false;
		Application.LoadLevel ("MainMenu");
		Destroy (gameObject);
	}

}
