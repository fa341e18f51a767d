/*
 * Drives the garage canvas through messages and key presses, then checks what it leaves behind:
 * the selected and saved bike, which arrows are enabled, the stat slider values, which tab object
 * exists under the garage and which menu replaces it. The constructor boots the scene, builds the
 * three sliders and the garage, and wires prefabs into the garage's menu fields, so each test only
 * steps frames and sends messages. Tabs looks the five tab objects up by name, so an empty result
 * means none remain in the scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Garage_Tests : Scene
{
	readonly Canvas_Garage garage;
	readonly AudioSource audio;
	readonly Slider top, handling, brake;

	public Garage_Tests()
	{
		Boot();
		audio = Audio();
		new GameObject("MainCamera");
		top = Make<Slider>("Slider_TopSpeed");
		handling = Make<Slider>("Slider_Handling");
		brake = Make<Slider>("Slider_Brake");
		garage = Make<Canvas_Garage>("Canvas_Garage");
		garage.menu_item_a = Engine.Prefab("Tab_a");
		garage.menu_item_b = Engine.Prefab("Tab_b");
		garage.menu_item_c = Engine.Prefab("Tab_c");
		garage.menu_item_d = Engine.Prefab("Tab_d");
		garage.menu_item_e = Engine.Prefab("Tab_e");
		garage.menu_next = Engine.Prefab("Canvas_GameMode");
		garage.menu_back = Engine.Prefab("Canvas_Main_Menu");
	}

	/// <summary>
	/// Builds an Image whose object also carries the arrow behaviour T, so a test reads the Image's
	/// enabled flag as the arrow's shown state.
	/// </summary>
	static Image Arrow<T>(string name) where T : MonoBehaviour, new()
	{
		var image = Make<Image>(name);
		image.gameObject.AddComponent<T>();
		return image;
	}

	static string[] Tabs()
	{
		// Keeps only the names GameObject.Find resolves, in a-to-e order; the Where relies on the
		// Unity object's implicit bool, which is false for a missing object.
		return "abcde".Select(x => "menu_item_" + x).Where(name => GameObject.Find(name)).ToArray();
	}

	[Fact]
	public void Arrows_pick_bikes_1_to_10_save_each_press_and_only_the_selected_bike_shows()
	{
		var left = Arrow<Button_Left>("Button_Left");
		var right = Arrow<Button_Right>("Button_Right");
		var display = Make<Player_Object>("Player_Object");
		display.player_objects = Enumerable.Range(1, 10).Select(i => new GameObject("Bike_" + i)).ToArray();
		// Bike numbers are 1-based, so bike i is player_objects[i - 1]; after ten Right presses
		// only index 9 is active, giving { 10 }.
		int[] Shown() { return Enumerable.Range(1, 10).Where(i => display.player_objects[i - 1].activeSelf).ToArray(); }
		Frames();
		Assert.Equal((false, true), (left.enabled, right.enabled));
		Assert.Equal(new[] { 1 }, Shown());

		// Ten presses from bike 1 would pass bike 10 by one; the asserts expect the selection to
		// stop at 10 rather than wrap.
		for (int i = 0; i < 10; i++) garage.SendMessage("Right");
		Frames();
		Assert.Equal((10, 10), (Controller.player_object, PlayerPrefs.GetInt("player_object")));
		Assert.Equal((true, false), (left.enabled, right.enabled));
		Assert.Equal(new[] { 10 }, Shown());
		Assert.Equal("click", Played(audio));

		garage.SendMessage("Left");
		Frames();
		Assert.Equal((9, 9), (Controller.player_object, PlayerPrefs.GetInt("player_object")));
		Assert.Equal((true, true), (left.enabled, right.enabled));
		Assert.Equal(new[] { 9 }, Shown());

		// No Frames call before the assert, so the selection and the saved value must be updated
		// by the messages themselves, and must stop at 1.
		for (int i = 0; i < 10; i++) garage.SendMessage("Left");
		Assert.Equal((1, 1), (Controller.player_object, PlayerPrefs.GetInt("player_object")));
	}

	[Fact]
	public void Sliders_show_the_selected_bike_and_an_upgrade_just_bought_and_stay_past_bike_6()
	{
		Controller.money = 10000;
		Make<Shop_Controller>("Shop_Controller");
		var upgrade = Make<Button_TopSpeed>("Button_TopSpeed");
		upgrade.gameObject.AddComponent<AudioSource>();
		upgrade.gameObject.AddComponent<Image>();
		Frames();
		Assert.Equal((0.4f, 0.3f, 0.3f), (top.value, handling.value, brake.value));

		garage.SendMessage("Right");
		Frames();
		// One Right press moves to bike 2, so these are bike 2's stats after bike 1's 0.4, 0.3,
		// 0.3.
		Assert.Equal((0.5f, 0.45f, 0.42f), (top.value, handling.value, brake.value));
		upgrade.SendMessage("Increase");
		Frames();
		// One Increase on the top-speed button adds 0.02 to the shown value, paid from the 10000
		// set at the start.
		Assert.Equal(0.5f + 0.02f, top.value);

		// Five more presses move from bike 2 to bike 7; the sliders keep bike 2's values, upgrade
		// included, so nothing past bike 6 overwrites them.
		for (int i = 0; i < 5; i++) garage.SendMessage("Right");
		Frames();
		Assert.Equal(7, Controller.player_object);
		Assert.Equal((0.5f + 0.02f, 0.45f, 0.42f), (top.value, handling.value, brake.value));
	}

	[Fact]
	public void Start_opens_item_a_and_each_tab_replaces_the_last_under_the_garage()
	{
		Frames();
		Assert.Equal(new[] { "menu_item_a" }, Tabs());
		// Tabs are opened out of order, so each assert shows the previous tab was removed and not
		// only that the new one was added.
		foreach (var tab in new[] { "item_c", "item_b", "item_e", "item_d", "item_a" })
		{
			garage.SendMessage(tab);
			Frames();
			Assert.Equal(new[] { "menu_" + tab }, Tabs());
			Assert.Same(garage.transform, GameObject.Find("menu_" + tab).transform.parent);
		}
	}

	[Fact]
	public void Next_sets_game_mode_1_and_opens_the_next_menu_in_place_of_the_garage()
	{
		// Starting from 3 shows that Next sets the mode to 1 rather than leaving it unchanged.
		Canvas_GameMode.gamemode = 3;
		Frames();
		garage.SendMessage("Next");
		Frames();
		Assert.Equal(1, Canvas_GameMode.gamemode);
		Assert.True(GameObject.Find("Canvas_GameMode(Clone)"));
		// garage still holds the destroyed component; its implicit bool is false, so Assert.False
		// passes only once it is gone.
		Assert.False(garage);
		Assert.Empty(Tabs());
	}

	[Theory, InlineData(false), InlineData(true)]
	public void Back_or_Escape_opens_the_back_menu_in_place_of_the_garage(bool escape)
	{
		Frames();
		if (escape) Engine.Press(KeyCode.Escape);
		else garage.SendMessage("Back");
		Frames();
		Assert.True(GameObject.Find("Canvas_Main_Menu(Clone)"));
		Assert.False(garage);
		Assert.Empty(Tabs());
	}
}
