/*
 * Runs the top bar, whose Shop, watchandget and DailyBonus methods each play a click. They then
 * create the shop prefab, send Show to the object found by name, or create the daily bonus prefab.
 */
using UnityEngine;

public class Canvas_TopBar : MonoBehaviour {

	public GameObject menu_shop;
	public GameObject menu_dailybonus;
	public GameObject video_show;
	public GameObject audio_controller;
	
	void Start () {
		audio_controller = GameObject.Find ("Audio_Controller");
	}

	void Shop () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate (menu_shop);
	}

	void watchandget () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find ("HeyZap").SendMessage ("Show", SendMessageOptions.DontRequireReceiver);
	}

	void DailyBonus () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate (menu_dailybonus);
	}
 
}
