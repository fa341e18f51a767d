/*
 * Ties the music on/off switch, the music volume and the control scheme to the Controller statics
 * and PlayerPrefs. Start finds the widgets by name, sets canvas_layer to 1, starts Update_Settings
 * and copies the stored state into the widgets. From the next frame on, the coroutine copies the
 * music toggle and slider back into Controller every frame. It also keeps the two control toggles
 * matching Controller.controls, which only Controls_Tilt and Controls_Buttons set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Canvas_Settings : MonoBehaviour {

	public GameObject toggle_music;
	public GameObject slider_music;
	public GameObject toggle_controls_tilt;
	public GameObject toggle_controls_buttons;
	public GameObject controller;
	public GameObject audio_controller;

	void Start () {

		audio_controller = GameObject.Find ("Audio_Controller");
		Canvas_Main_Menu.canvas_layer = 1;
		toggle_music = GameObject.Find ("Toggle_Music");
		slider_music = GameObject.Find ("Slider_Music");
		toggle_controls_tilt = GameObject.Find ("Toggle_Controls_Tilt");
		toggle_controls_buttons = GameObject.Find ("Toggle_Controls_Buttons");
		controller = GameObject.Find ("Controller");
		// The coroutine runs only up to its first yield here, so the lines below fill the widgets
		// before it first reads them back.
		StartCoroutine (Update_Settings());

		// An unset key reads as 0, which is the tilt scheme.
		Controller.controls = PlayerPrefs.GetInt ("controls");//carregar o status do botao de controle

		//atualizada os botoes para o status do botao de som
		if (Controller.music == 0) {
			toggle_music.GetComponent<Toggle>().isOn = true;
		}
		if (Controller.music == 1) {
			toggle_music.GetComponent<Toggle>().isOn = false;
		}
		GameObject.Find ("Slider_Music").GetComponent<Slider> ().value = Controller.music_volume;
	}

	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Close();
		}
	}

	void Close () {
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_Main_Menu.canvas_layer = 0;
		// Destroying this object also stops Update_Settings.
		Destroy (gameObject);
	}

	void Controls_Tilt () {
		Controller.controls = 0;
		PlayerPrefs.SetInt ("controls", Controller.controls);
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}
 
	void Controls_Buttons () {
		Controller.controls = 1;
		PlayerPrefs.SetInt ("controls", Controller.controls);
		audio_controller.SendMessage ("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	IEnumerator Update_Settings () {

		while (true) {//sempre atualizando o status dos botoes conforme a escolha do usuario

			yield return null;
			if(toggle_music.GetComponent<Toggle>().isOn == true){
				Controller.music = 0;
			}else{
				Controller.music = 1;
			}
			PlayerPrefs.SetInt ("music", Controller.music);

			Controller.music_volume = slider_music.GetComponent<Slider> ().value; //controle de volume da musica

			controller.GetComponent <AudioSource>().volume = Controller.music_volume;
			// A value of 1 means music off. The source is muted, but the slider volume is still
			// saved, so switching music on again restores that volume.
			if (Controller.music == 1) {
				controller.GetComponent <AudioSource>().volume = 0;
			}
			PlayerPrefs.SetFloat ("music_volume", Controller.music_volume);

			//controle de botoes
			if (Controller.controls == 0) {
				toggle_controls_tilt.GetComponent<Toggle>().isOn = true;
				toggle_controls_buttons.GetComponent<Toggle>().isOn = false;
			}else{
				toggle_controls_tilt.GetComponent<Toggle>().isOn = false;
				toggle_controls_buttons.GetComponent<Toggle>().isOn = true;
			}
		}
	}
}
