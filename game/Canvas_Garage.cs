/*
 * Drives a selection screen. Start finds the audio object and three sliders by name, sets
 * Canvas_Main_Menu.canvas_layer to 1 and opens tab a. Each item_x call destroys any menu_item_a to
 * menu_item_e panel it finds, plays a click, tells MainCamera which tab was picked, and parents a
 * fresh copy of the matching prefab under this canvas. Left and Right step the shared
 * Controller.player_object between 1 and 10, flag Player_Object.update and store the value in
 * PlayerPrefs; Update then copies that entry's stats into the sliders. Next and Back swap this
 * canvas for another prefab and destroy it.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class Canvas_Garage : MonoBehaviour
{
	/// <summary>
	/// Replaced in Start by a name lookup, so whatever the Inspector held is overwritten;
	/// Set_Sliders needs each found object to carry a Slider component.
	/// </summary>
	public GameObject slider_topspeed;
	public GameObject slider_handling;
	public GameObject slider_brake;

	
	/// <summary>
	/// Prefabs instantiated by Next and Back to take this canvas's place.
	/// </summary>
	public GameObject menu_next;
	public GameObject menu_back;
	
	/// <summary>
	/// Panel prefabs for the five tabs; each item_x method clones one and renames the clone so
	/// later calls can find and destroy it.
	/// </summary>
	public GameObject menu_item_a;
	public GameObject menu_item_b;
	public GameObject menu_item_c;
	public GameObject menu_item_d;
	public GameObject menu_item_e;

	/// <summary>
	/// Found by name in Start; every handler sends it Audio_Click, so this lookup must succeed
	/// before any handler runs.
	/// </summary>
	public GameObject audio_controller;

	public virtual void Start()  
	{
		audio_controller = GameObject.Find("Audio_Controller");

		Canvas_Main_Menu.canvas_layer = 1;

		slider_topspeed = GameObject.Find("Slider_TopSpeed");
		slider_handling = GameObject.Find("Slider_Handling");
		slider_brake = GameObject.Find("Slider_Brake");
		
		// Opens tab a by default; this must come after the audio_controller lookup above, since
		// item_a sends it a click.
		item_a();
	}

	public virtual void item_a() 
	{
		
		// Removes whichever tab panel is present, matched by the names given to clones below;
		// Destroy only takes effect at the end of the frame, so the old and new panels briefly
		// exist together.
		if (GameObject.Find("menu_item_a")) Destroy(GameObject.Find("menu_item_a"));
		if (GameObject.Find("menu_item_b")) Destroy(GameObject.Find("menu_item_b"));
		if (GameObject.Find("menu_item_c")) Destroy(GameObject.Find("menu_item_c"));
		if (GameObject.Find("menu_item_d")) Destroy(GameObject.Find("menu_item_d"));
		if (GameObject.Find("menu_item_e")) Destroy(GameObject.Find("menu_item_e"));

		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		// With DontRequireReceiver, nothing fails if no script on MainCamera handles Item_a.
		GameObject.Find("MainCamera").SendMessage("Item_a",SendMessageOptions.DontRequireReceiver);
		var menu_item = Instantiate(menu_item_a);
		// Renaming drops the "(Clone)" suffix Instantiate adds, so the Find calls at the top of
		// every item_x method can match this panel.
		menu_item.transform.name = "menu_item_a";
		// As a child of this canvas, the panel is destroyed along with it in Next or Back.
		menu_item.transform.parent = transform;
	}
	

	/// <summary>
	/// Same sequence as item_a, for tab b: clear every panel, click, send Item_b to MainCamera,
	/// then clone, rename and parent menu_item_b.
	/// </summary>
	public virtual void item_b() 
	{
		if (GameObject.Find("menu_item_a")) Destroy(GameObject.Find("menu_item_a"));
		if (GameObject.Find("menu_item_b")) Destroy(GameObject.Find("menu_item_b"));
		if (GameObject.Find("menu_item_c")) Destroy(GameObject.Find("menu_item_c"));
		if (GameObject.Find("menu_item_d")) Destroy(GameObject.Find("menu_item_d"));
		if (GameObject.Find("menu_item_e")) Destroy(GameObject.Find("menu_item_e"));



		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		GameObject.Find("MainCamera").SendMessage("Item_b",SendMessageOptions.DontRequireReceiver);
		var menu_item = Instantiate(menu_item_b);
		menu_item.transform.name = "menu_item_b";
		menu_item.transform.parent = transform;
	}

	

	public virtual void item_c() 
	{
		if (GameObject.Find("menu_item_a")) Destroy(GameObject.Find("menu_item_a"));
		if (GameObject.Find("menu_item_b")) Destroy(GameObject.Find("menu_item_b"));
		if (GameObject.Find("menu_item_c")) Destroy(GameObject.Find("menu_item_c"));
		if (GameObject.Find("menu_item_d")) Destroy(GameObject.Find("menu_item_d"));
		if (GameObject.Find("menu_item_e")) Destroy(GameObject.Find("menu_item_e"));

		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		GameObject.Find("MainCamera").SendMessage("Item_c",SendMessageOptions.DontRequireReceiver);
		var menu_item = Instantiate(menu_item_c);
		menu_item.transform.name = "menu_item_c";
		menu_item.transform.parent = transform;
		
	}

	public virtual void item_d() 
	{
		if (GameObject.Find("menu_item_a")) Destroy(GameObject.Find("menu_item_a"));
		if (GameObject.Find("menu_item_b")) Destroy(GameObject.Find("menu_item_b"));
		if (GameObject.Find("menu_item_c")) Destroy(GameObject.Find("menu_item_c"));
		if (GameObject.Find("menu_item_d")) Destroy(GameObject.Find("menu_item_d"));
		if (GameObject.Find("menu_item_e")) Destroy(GameObject.Find("menu_item_e"));

		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		GameObject.Find("MainCamera").SendMessage("Item_d",SendMessageOptions.DontRequireReceiver);
		var menu_item = Instantiate(menu_item_d);
		menu_item.transform.name = "menu_item_d";
		menu_item.transform.parent = transform;
	}

	public virtual void item_e() 
	{
		if (GameObject.Find("menu_item_a")) Destroy(GameObject.Find("menu_item_a"));
		if (GameObject.Find("menu_item_b")) Destroy(GameObject.Find("menu_item_b"));
		if (GameObject.Find("menu_item_c")) Destroy(GameObject.Find("menu_item_c"));
		if (GameObject.Find("menu_item_d")) Destroy(GameObject.Find("menu_item_d"));
		if (GameObject.Find("menu_item_e")) Destroy(GameObject.Find("menu_item_e"));

		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		GameObject.Find("MainCamera").SendMessage("Item_e",SendMessageOptions.DontRequireReceiver);
		var menu_item = Instantiate(menu_item_e);
		menu_item.transform.name = "menu_item_e";
		menu_item.transform.parent = transform;
	}


	public virtual void Next()
	{

		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		// Sets Canvas_GameMode.gamemode before the next menu is instantiated, so the value is
		// already in place when that menu's Start runs.
		Canvas_GameMode.gamemode = 1;
		Instantiate(menu_next);
		// Destroying this canvas also removes the current tab panel, which is its child.
		Destroy(gameObject);
	}

	public virtual void Back()
	{
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		// MainMenu goes to MainCamera before the back prefab replaces this canvas.
		GameObject.Find("MainCamera").SendMessage("MainMenu",SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_back);
		Destroy(gameObject);
	}

	public virtual void Right() 
	{
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		// Caps at 10: from 9 a press gives 10, and a further press still clicks, raises the flag
		// and stores the same 10 again.
		if (Controller.player_object < 10) Controller.player_object++;
		// Raised on every press, whether or not the index actually moved.
		Player_Object.update = true;
		// Stored under the key player_object on each press, so the choice is kept in PlayerPrefs.
		PlayerPrefs.SetInt("player_object",Controller.player_object);
	}
	
	public virtual void Left() 
	{
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		// Floors at 1, the mirror of Right: from 2 a press gives 1, and another press leaves it at
		// 1.
		if (Controller.player_object > 1) Controller.player_object--;
		Player_Object.update = true;
		PlayerPrefs.SetInt("player_object",Controller.player_object);
	}
	
	public virtual void Update() {
	
		// Escape behaves exactly like the Back button, including the click, the MainCamera message
		// and the destruction of this canvas.
		if(Input.GetKeyDown(KeyCode.Escape)) Back();

		// The sliders show the selected car's stats. Cars outside 1 to 6 have none in Controller, so
		// the sliders stay as they are.
		if (Controller.player_object == 1) Set_Sliders(Controller.player_object_01_topspeed, Controller.player_object_01_handling, Controller.player_object_01_braking);
		if (Controller.player_object == 2) Set_Sliders(Controller.player_object_02_topspeed, Controller.player_object_02_handling, Controller.player_object_02_braking);
		if (Controller.player_object == 3) Set_Sliders(Controller.player_object_03_topspeed, Controller.player_object_03_handling, Controller.player_object_03_braking);
		if (Controller.player_object == 4) Set_Sliders(Controller.player_object_04_topspeed, Controller.player_object_04_handling, Controller.player_object_04_braking);
		if (Controller.player_object == 5) Set_Sliders(Controller.player_object_05_topspeed, Controller.player_object_05_handling, Controller.player_object_05_braking);
		if (Controller.player_object == 6) Set_Sliders(Controller.player_object_06_topspeed, Controller.player_object_06_handling, Controller.player_object_06_braking);
	}

	public virtual void Set_Sliders(float topspeed, float handling, float braking)
	{
		// The Slider clamps each value to its own min and max, so these stats must be on the same
		// scale as the sliders' ranges.
		slider_topspeed.GetComponent<Slider>().value = topspeed;
		slider_handling.GetComponent<Slider>().value = handling;
		slider_brake.GetComponent<Slider>().value = braking;
	}



}
