/*
 * Tests the three upgrade buttons for topspeed, handling and braking across six bikes. Each stat
 * is a static Controller field that Field finds by name; bike 3 handling is
 * player_object_03_handling. Stat and All read those fields, and All lists the 18 values bike by
 * bike. Each button gets an AudioSource and an Image, so the tests can check its sound and whether
 * it is hidden. One step costs 10000.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Upgrade_Tests : Scene
{
	static readonly string[] stats = { "topspeed", "handling", "braking" };
	readonly AudioSource audio;
	readonly MonoBehaviour[] buttons;

	public Upgrade_Tests()
	{
		Boot();
		audio = Audio();
		Make<Shop_Controller>("Shop_Controller").shop = Engine.Prefab("Canvas_Shop");
		buttons = new MonoBehaviour[] { Button<Button_TopSpeed>(), Button<Button_Handling>(), Button<Button_Braking>() };
	}

	static T Button<T>() where T : MonoBehaviour, new()
	{
		var go = new GameObject(typeof(T).Name);
		go.AddComponent<AudioSource>();
		go.AddComponent<Image>();
		return go.AddComponent<T>();
	}

	static System.Reflection.FieldInfo Field(int bike, string stat) { return typeof(Controller).GetField($"player_object_{bike:00}_{stat}"); }
	static float Stat(int bike, string stat) { return (float)Field(bike, stat).GetValue(null); }
	static float[] All() { return Enumerable.Range(1, 6).SelectMany(bike => stats.Select(stat => Stat(bike, stat))).ToArray(); }

	[Fact]
	public void Each_upgrade_charges_its_price_and_adds_a_step_to_the_selected_bike_saved()
	{
		// Money for 18 steps at 10000 each, plus 5 that should be left.
		Controller.money = 6 * 3 * 10000 + 5;
		Frames();
		for (int bike = 1; bike <= 6; bike++)
		{
			Controller.player_object = bike;
			for (int i = 0; i < 3; i++)
			{
				float before = Stat(bike, stats[i]);
				buttons[i].SendMessage("Increase");
				// Each press adds one 0.02 step to the selected bike's stat and saves the new
				// value under the same name.
				Assert.Equal(before + 0.02f, Stat(bike, stats[i]));
				Assert.Equal(Stat(bike, stats[i]), PlayerPrefs.GetFloat($"player_object_{bike:00}_{stats[i]}"));
				Assert.True(buttons[i].GetComponent<AudioSource>().isPlaying);
			}
		}
		Assert.Equal((5, 5), (Controller.money, PlayerPrefs.GetInt("money")));
	}

	[Fact]
	public void Short_of_the_price_it_refuses_and_opens_the_shop()
	{
		// 9999 is one short of a step.
		Controller.money = 9999;
		Frames();
		var before = All();
		foreach (var button in buttons)
		{
			button.SendMessage("Increase");
			Assert.Equal("cant", Played(audio));
			// The recorded sound is cleared so each button's cant is checked on its own.
			audio.played = null;
		}
		// Within 0.4 s no money is spent and no stat moves, and the shop menu is opened under
		// Shop_Controller.
		Engine.Run(0.4f);
		Assert.Equal(9999, Controller.money);
		Assert.Equal(before, All());
		Assert.Same(GameObject.Find("Shop_Controller").transform, GameObject.Find("menu_shop").transform.parent);
	}

	[Fact]
	public void Money_equal_to_the_price_buys_a_last_step_over_the_cap_and_then_the_button_hides()
	{
		Controller.player_object = 6;
		// Each stat of bike 6 is set 0.01 below its _max field.
		foreach (var stat in stats) Field(6, stat).SetValue(null, Stat(6, stat + "_max") - 0.01f);
		Frames();
		Assert.All(buttons, b => Assert.True(b.GetComponent<Image>().enabled));
		foreach (var button in buttons)
		{
			// Money exactly equal to the price still buys, leaving 0.
			Controller.money = 10000;
			button.SendMessage("Increase");
			Assert.Equal(0, Controller.money);
		}
		Frames();
		// The last step goes over the cap to max + 0.01, and on the next frame every button's
		// image is hidden.
		foreach (var stat in stats) Assert.Equal(Stat(6, stat + "_max") + 0.01f, Stat(6, stat), 4);
		Assert.All(buttons, b => Assert.False(b.GetComponent<Image>().enabled));

		// Once capped, presses change no stat even with money for three steps.
		Controller.money = 3 * 10000;
		var capped = All();
		foreach (var button in buttons) button.SendMessage("Increase");
		Assert.Equal(capped, All());
	}

	[Fact]
	public void A_bike_past_6_upgrades_nothing_charges_nothing_and_leaves_the_buttons_as_they_were()
	{
		// Bike 7 has no stat fields.
		Controller.player_object = 7;
		Controller.money = 3 * 10000;
		buttons[0].GetComponent<Image>().enabled = false;
		Frames();
		var before = All();
		foreach (var button in buttons) button.SendMessage("Increase");
		Frames();
		Assert.Equal(before, All());
		// Money is neither charged nor saved.
		Assert.Equal((3 * 10000, 0), (Controller.money, PlayerPrefs.GetInt("money")));
		// The images stay as they were, including the one disabled by hand.
		Assert.Equal(new[] { false, true, true }, buttons.Select(b => b.GetComponent<Image>().enabled));
	}
}
