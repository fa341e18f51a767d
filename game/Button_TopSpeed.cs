/*
 * Spends Controller.money to raise the top speed of the car selected by Controller.player_object,
 * and keeps this button's Image enabled only while that car's top speed is under its max. Increase
 * charges, saves the balance and plays the click sound before it raises and saves the matching
 * car's topspeed field. With too little money it instead sends Audio_Cant and Open_Shop to the
 * objects found in Start. Update polls the same fields every frame and hides the button once the
 * max is reached.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_TopSpeed : MonoBehaviour {

	/// <summary>
	/// This is the step per purchase. The max is tested before adding, so the final step can pass
	/// it: 0.99 under a max of 1.0 becomes 1.01.
	/// </summary>
	public float increase = 0.02f;
	public int price = 10000;
	public GameObject audio_controller;
	public GameObject shop_controller;
 
	void Start () {
		audio_controller = GameObject.Find ("Audio_Controller");
		shop_controller = GameObject.Find ("Shop_Controller");
	}

	void Increase () {//quando o usuario fizer click upar o carro

		if (Controller.money >= price) {
			
			// Bikes 7 to 10 have no top speed to upgrade, so they are not charged.
			if (Controller.player_object > 6) return;
			// The new balance is saved at once under the money key, the same key that
			// ScoreTable_Total and Button_Handling write.
			Controller.money = Controller.money - price;
			PlayerPrefs.SetInt ("money", Controller.money);
			GetComponent <AudioSource> ().Play ();
			// Each branch writes its own PlayerPrefs key, named after its field, so the six cars
			// keep separate saved top speeds.
			if (Controller.player_object == 1 && (Controller.player_object_01_topspeed < Controller.player_object_01_topspeed_max)) {
				Controller.player_object_01_topspeed = Controller.player_object_01_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_01_topspeed", Controller.player_object_01_topspeed);
			}
			if (Controller.player_object == 2 && (Controller.player_object_02_topspeed < Controller.player_object_02_topspeed_max)) {
				Controller.player_object_02_topspeed = Controller.player_object_02_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_02_topspeed", Controller.player_object_02_topspeed);
			}
			if (Controller.player_object == 3 && (Controller.player_object_03_topspeed < Controller.player_object_03_topspeed_max)) {
				Controller.player_object_03_topspeed = Controller.player_object_03_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_03_topspeed", Controller.player_object_03_topspeed);
			}
			if (Controller.player_object == 4 && (Controller.player_object_04_topspeed < Controller.player_object_04_topspeed_max)) {
				Controller.player_object_04_topspeed = Controller.player_object_04_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_04_topspeed", Controller.player_object_04_topspeed);
			}
			if (Controller.player_object == 5 && (Controller.player_object_05_topspeed < Controller.player_object_05_topspeed_max)) {
				Controller.player_object_05_topspeed = Controller.player_object_05_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_05_topspeed", Controller.player_object_05_topspeed);
			}
			if (Controller.player_object == 6 && (Controller.player_object_06_topspeed < Controller.player_object_06_topspeed_max)) {
				Controller.player_object_06_topspeed = Controller.player_object_06_topspeed + increase;
				PlayerPrefs.SetFloat ("player_object_06_topspeed", Controller.player_object_06_topspeed);
 			}

		} else {
			// DontRequireReceiver keeps SendMessage from raising an error when the found object
			// has no method with that name.
			audio_controller.SendMessage ("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller.SendMessage ("Open_Shop", SendMessageOptions.DontRequireReceiver);
		}
	}


	/// <summary>
	/// Only the Image is toggled, and only for indices 1 to 6; any other index leaves it as it was.
	/// </summary>
	void Update () {//esconder o botao caso atinja o upgrade max

		if (Controller.player_object == 1) { 
			if (Controller.player_object_01_topspeed < Controller.player_object_01_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 2) { 
			if (Controller.player_object_02_topspeed < Controller.player_object_02_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 3) { 
			if (Controller.player_object_03_topspeed < Controller.player_object_03_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 4) { 
			if (Controller.player_object_04_topspeed < Controller.player_object_04_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 5) { 
			if (Controller.player_object_05_topspeed < Controller.player_object_05_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}
		if (Controller.player_object == 6) { 
			if (Controller.player_object_06_topspeed < Controller.player_object_06_topspeed_max) {
				GetComponent <Image> ().enabled = true;
			}else{
				GetComponent <Image> ().enabled = false;
			}
		}

	}

}
