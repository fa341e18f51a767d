/*
 * Runs the main menu canvas. Start resets canvas_layer, removes any leftover gameplay canvas clone
 * and plays the Controller object's music when music is on. It then hides the banner, shows it
 * again after 0.2 seconds and sends Login to the GPGS object. The button methods play a click and
 * open the next menu or the settings menu, or they forward the request to other objects.
 */
using UnityEngine;
using System.Collections;

public class Canvas_Main_Menu : MonoBehaviour {

	public GameObject menu_settings;
	public GameObject menu_next;
	/// <summary>
	/// This field is static so overlays can set it: the settings and shop canvases write 1 while
	/// open, and Escape quits only at 0.
	/// </summary>
	public static int canvas_layer;
	public GameObject audio_controller;
	
	IEnumerator Start () {

		audio_controller = GameObject.Find ("Audio_Controller");
		canvas_layer = 0;
		Destroy (GameObject.Find ("Canvas_GamePlay(Clone)"));
		// Here 0 means music on, the same value Canvas_Settings writes when its toggle is on.
		if (Controller.music == 0) {
			GameObject.Find ("Controller").GetComponent<AudioSource> ().Play ();
		}
		GameObject.Find ("HeyZap").SendMessage ("Banner_Hide", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("HeyZap").SendMessage ("Banner_Show", SendMessageOptions.DontRequireReceiver);
		GameObject.Find ("GPGS").SendMessage ("Login", SendMessageOptions.DontRequireReceiver);

	}

	void Play () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate (menu_next);
		Destroy (gameObject);
 
	}

	void Settings () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate (menu_settings);
	}

	void Leaderboard () {
		GameObject.Find ("GPGS").SendMessage ("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	}

	void Achievements () {
	} 

	void ShareScreenshot () {
		GameObject.Find ("Button_ShareScreenshot").SendMessage ("shareScreenshot", SendMessageOptions.DontRequireReceiver);
	} 
	
	void Update () {

		if (Input.GetKeyDown(KeyCode.Escape) && canvas_layer == 0) {
			audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
			Application.Quit ();
		}

	}

}
