/*
 * Spends Controller.money to raise the handling value of the car chosen by
 * Controller.player_object, and shows this button's Image only while that car is below its
 * handling max. Increase checks the balance first. With enough money it charges, saves the balance
 * to PlayerPrefs and plays this object's AudioSource, then raises and saves the matching car's
 * value. Without enough money it sends Audio_Cant to the audio object and Open_Shop to the shop
 * object, both found in Start. Update re-reads the same Controller fields every frame, so the
 * button's visibility follows any change to them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop button that buys one handling step for the car picked by Controller.player_object (1 to 6).
/// Only the matching car changes, and a value outside 1 to 6 is neither charged nor upgraded.
/// </summary>
public class Button_Handling : MonoBehaviour {

	/// <summary>
	/// Each purchase adds this amount, and only the value before adding is compared with the max.
	/// At 0.02, a car at 0.50 with a max of 0.55 goes to 0.52, then 0.54, then 0.56, and ends above
	/// the max.
	/// </summary>
	public float increase = 0.02f;  
	/// <summary>
	/// The test is &gt;=, so a balance of exactly 10000 buys one step and leaves 0.
	/// </summary>
	public int price = 10000;
	public GameObject audio_controller;
	public GameObject shop_controller;
 
	void Start () {
		audio_controller = GameObject.Find ("Audio_Controller");
		shop_controller = GameObject.Find ("Shop_Controller");

	}

	void Increase () {//quando o usuario fizer click upar o carro

		// Money is checked before the car index, so with too little money even an index above 6
		// gets the refusal sound and the shop.
		if (Controller.money >= price) {
			
			// Bikes 7 to 10 have no handling to upgrade, so they are not charged.
			if (Controller.player_object > 6) return;
			// The charge, its save and the sound all come before any max test. The branches below
			// then change at most one car, since player_object matches only one index.
			Controller.money = Controller.money - price;
			PlayerPrefs.SetInt ("money", Controller.money);
			GetComponent <AudioSource> ().Play ();
			if (Controller.player_object == 1 && (Controller.player_object_01_handling < Controller.player_object_01_handling_max)) {
				Controller.player_object_01_handling = Controller.player_object_01_handling + increase;
				PlayerPrefs.SetFloat ("player_object_01_handling", Controller.player_object_01_handling);
			}
			if (Controller.player_object == 2 && (Controller.player_object_02_handling < Controller.player_object_02_handling_max)) {
				Controller.player_object_02_handling = Controller.player_object_02_handling + increase;
				PlayerPrefs.SetFloat ("player_object_02_handling", Controller.player_object_02_handling);
			}
			if (Controller.player_object == 3 && (Controller.player_object_03_handling < Controller.player_object_03_handling_max)) {
				Controller.player_object_03_handling = Controller.player_object_03_handling + increase;
				PlayerPrefs.SetFloat ("player_object_03_handling", Controller.player_object_03_handling);
			}
			if (Controller.player_object == 4 && (Controller.player_object_04_handling < Controller.player_object_04_handling_max)) {
				Controller.player_object_04_handling = Controller.player_object_04_handling + increase;
				PlayerPrefs.SetFloat ("player_object_04_handling", Controller.player_object_04_handling);
			}
			if (Controller.player_object == 5 && (Controller.player_object_05_handling < Controller.player_object_05_handling_max)) {
				Controller.player_object_05_handling = Controller.player_object_05_handling + increase;
				PlayerPrefs.SetFloat ("player_object_05_handling", Controller.player_object_05_handling);
			}
			if (Controller.player_object == 6 && (Controller.player_object_06_handling < Controller.player_object_06_handling_max)) {
				Controller.player_object_06_handling = Controller.player_object_06_handling + increase;
				PlayerPrefs.SetFloat ("player_object_06_handling", Controller.player_object_06_handling);
 			}

		} else {
			audio_controller.SendMessage ("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller.SendMessage ("Open_Shop", SendMessageOptions.DontRequireReceiver);
		}
	}


	/// <summary>
	/// An index outside 1 to 6 matches no branch, so the Image keeps its last enabled state.
	/// </summary>
	void Update () {//esconder o botao caso atinja o upgrade max

		if (Controller.player_object == 1) { 
			if (Controller.player_object_01_handling < Controller.player_object_01_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 2) { 
			if (Controller.player_object_02_handling < Controller.player_object_02_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 3) { 
			if (Controller.player_object_03_handling < Controller.player_object_03_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 4) { 
			if (Controller.player_object_04_handling < Controller.player_object_04_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 5) { 
			if (Controller.player_object_05_handling < Controller.player_object_05_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 6) { 
			if (Controller.player_object_06_handling < Controller.player_object_06_handling_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}

	}

}
