/*
 * Runs the shop overlay, which holds canvas_layer at 1 while open so that Escape closes the shop
 * instead of quitting from the main menu; Close sets it back to 0. Button_02 to Button_04 only
 * play a click, and Button_01 does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Canvas_Shop : MonoBehaviour {

	public static int day = 1; 
	public GameObject audio_controller;
	public GameObject video_show;

	void Start () {
		
		audio_controller = GameObject.Find ("Audio_Controller");
		Canvas_Main_Menu.canvas_layer = 1;

	}
	
	void Close () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_Main_Menu.canvas_layer = 0;
		Destroy (gameObject);
	}

	void Button_01 () {
		
	}
 
	void Button_02 () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	void Button_03 () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	void Button_04 () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Close();
		}
	}
	
}
