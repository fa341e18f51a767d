/*
 * Shows the end-of-run screen. Start plays the Controller object's music and shows the banner.
 * Each button plays a click, then returns to the main menu, shows the GPGS leaderboard or reloads
 * through the loading prefab.
 */
using UnityEngine;

public class Canvas_ScoreTable : MonoBehaviour {
	
	public GameObject main_menu;
	public GameObject loading;
	public GameObject audio_controller;

	void Start () {
		audio_controller = GameObject.Find ("Audio_Controller");
		GameObject.Find ("Controller").GetComponent <AudioSource>().Play();
		GameObject.Find ("HeyZap").SendMessage ("Banner_Show", SendMessageOptions.DontRequireReceiver);
	}

	void MainMenu () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Controller.paused = false;
		Application.LoadLevel ("MainMenu");
		Destroy (gameObject);
	}

	void Share () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		print ("share");
	} 

	void Ranking () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find ("GPGS").SendMessage ("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	} 

	/// <summary>
	/// Sends the same request to the GPGS object as Ranking.
	/// </summary>
	void Leaderboard () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find ("GPGS").SendMessage ("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	} 

	void Next () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Next raises and saves level before the loading object is created, so the reload uses the
		// next level; Restart leaves level as it is.
		Controller.level = Controller.level + 1;
		PlayerPrefs.SetInt ("level", Controller.level);
		Instantiate (loading);
	}

	void Restart () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate (loading);
	}

}
