/*
 * Checks the bike items: skin, paint, item_c, wheels and spoilers, each with a Set button that
 * writes its value into a per-bike static field on Controller and into PlayerPrefs, and update
 * components that show the selected bike's choice on a renderer. The constructor selects bike 2
 * before Boot, so every button acts on the second slot of each ten-bike table. Model and Skinned
 * build renderer objects; Slot reaches the per-bike static fields by name through reflection, and
 * Memory and Saved read all ten bikes' values from those fields and from PlayerPrefs so the two
 * can be compared.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Items_Tests : Scene
{
	/// <summary>
	/// The paint palette in order; value 2 shows entry 1 and value 5 shows entry 4, so value v maps
	/// to entry v - 1, and a challenger's random pick must be one of these.
	/// </summary>
	static readonly Color[] colours =
	{
		new Color32(152, 0, 0, 255), new Color32(24, 52, 81, 255), new Color32(49, 49, 49, 255),
		new Color32(140, 140, 140, 255), new Color32(43, 14, 42, 255), new Color32(0, 0, 0, 255),
	};
	readonly AudioSource audio;

	public Items_Tests()
	{
		// Set before Boot so the boot reads bike 2 as the selected bike.
		PlayerPrefs.SetInt("player_object", 2);
		Boot();
		audio = Audio();
	}

	static T Model<T>(string name, int materials = 1, GameObject root = null) where T : MonoBehaviour, new()
	{
		var go = new GameObject(name);
		if (root != null) go.transform.parent = root.transform;
		// Paint is read from materials[2], so paint models are built with three materials; others
		// need one.
		go.AddComponent<Renderer>().materials = Enumerable.Range(0, materials).Select(_ => new Material()).ToArray();
		return go.AddComponent<T>();
	}

	static Renderer Skinned(Texture[] textures)
	{
		var skin = Model<Item_a_Update>("Body");
		// Fills item_a_01 to item_a_10 by reflection; the {i:00} format gives two-digit names such
		// as item_a_05, and textures[i - 1] goes to field i.
		for (int i = 1; i <= 10; i++) typeof(Item_a_Update).GetField($"item_a_{i:00}").SetValue(skin, textures[i - 1]);
		return skin.GetComponent<Renderer>();
	}

	/// <summary>
	/// For example, Slot(10, "item_b") resolves player_object_10_item_b; GetValue(null) and
	/// SetValue(null, ...) work because these fields are static.
	/// </summary>
	static System.Reflection.FieldInfo Slot(int bike, string item) { return typeof(Controller).GetField($"player_object_{bike:00}_{item}"); }
	static int[] Memory(string item) { return Enumerable.Range(1, 10).Select(i => (int)Slot(i, item).GetValue(null)).ToArray(); }
	static int[] Saved(string item) { return Enumerable.Range(1, 10).Select(i => PlayerPrefs.GetInt($"player_object_{i:00}_{item}")).ToArray(); }

	[Fact]
	public void A_skin_is_fitted_to_the_selected_bike_saved_for_all_ten_and_shown_after_a_reload()
	{
		var textures = Enumerable.Range(1, 10).Select(i => new Texture { name = "skin_" + i }).ToArray();
		var body = Skinned(textures);
		var button = Make<Button_item_a>("Button_item_a");
		button.item_a = 5;
		Frames();
		Assert.Same(textures[0], body.material.mainTexture);

		button.SendMessage("Set");
		Frames();
		// Only bike 2's slot changes to 5; every other bike is saved with 1.
		Assert.Equal(new[] { 1, 5, 1, 1, 1, 1, 1, 1, 1, 1 }, Saved("item_a"));
		Assert.Equal("spray", Played(audio));
		Assert.Same(textures[4], body.material.mainTexture);

		// Engine.Reset and zeroing the static field leave the saved prefs as the only source from
		// which the second Boot can restore the skin.
		Engine.Reset();
		PlayerPrefs.path = PlayerPrefs.path;
		Controller.player_object_02_item_a = 0;
		Boot();
		body = Skinned(textures);
		Frames();
		Assert.Same(textures[4], body.material.mainTexture);
	}

	[Fact]
	public void Item_buttons_fit_the_selected_bike_save_all_ten_and_the_models_show_it()
	{
		var paint = Model<item_b_Update>("Paint", 3).GetComponent<Renderer>();
		var wheels = new[] { 1, 2 }.Select(i => { var m = Model<item_d_Update>("Wheel_" + i); m.item_d = i; return m.GetComponent<Renderer>(); }).ToArray();
		var spoilers = new[] { 1, 3 }.Select(i => { var m = Model<item_e_Update>("Spoiler_" + i); m.item_e = i; return m.GetComponent<Renderer>(); }).ToArray();
		var b = Make<Button_item_b>("Button_item_b");
		var c = Make<Button_item_c>("Button_item_c");
		var d = Make<Button_item_d>("Button_item_d");
		var e = Make<Button_item_e>("Button_item_e");
		(b.item_b, c.button, d.item_d, e.item_e) = (2, 4, 2, 3);
		// Bike 10's slots are set to 6 first; the loop then checks that a Set on bike 2 saves all
		// ten without changing bike 10's value.
		foreach (var item in new[] { "item_b", "item_c", "item_d", "item_e" }) Slot(10, item).SetValue(null, 6);
		Frames();
		Assert.Equal(colours[0], paint.materials[2].color);
		// With the defaults, wheel 1 and spoiler 1 show; after the sets to 2 and 3, the other
		// model of each pair shows instead.
		Assert.Equal(new[] { true, false, true, false }, wheels.Concat(spoilers).Select(r => r.enabled));

		foreach (var (button, item, value, sound) in new (MonoBehaviour, string, int, string)[]
			{ (b, "item_b", 2, "spray"), (c, "item_c", 4, "tune"), (d, "item_d", 2, "tune"), (e, "item_e", 3, "tune") })
		{
			// Cleared each round so that Played reports this button's sound and not the previous
			// one.
			audio.played = null;
			button.SendMessage("Set");
			Assert.Equal(value, Memory(item)[1]);
			// Every bike's in-memory value must match its saved one, so all ten are written, not
			// only bike 2.
			Assert.Equal(Memory(item), Saved(item));
			Assert.Equal(6, Saved(item)[9]);
			Assert.Equal(sound, Played(audio));
		}
		Frames();
		Assert.Equal(colours[1], paint.materials[2].color);
		Assert.Equal(new[] { false, true, false, true }, wheels.Concat(spoilers).Select(r => r.enabled));
	}

	[Fact]
	public void While_racing_the_models_keep_their_look_until_play_stops()
	{
		var paint = Model<item_b_Update>("Paint", 3).GetComponent<Renderer>();
		var wheel = Model<item_d_Update>("Wheel_2");
		wheel.item_d = 2;
		var spoiler = Model<item_e_Update>("Spoiler_2");
		spoiler.item_e = 2;
		Frames();
		// can_play is set only after the first frame has applied the defaults; the values below
		// are then changed while play is on.
		Controller.can_play = true;
		(Controller.player_object_02_item_b, Controller.player_object_02_item_d, Controller.player_object_02_item_e) = (5, 2, 2);
		// This frame must keep the old look: paint stays at entry 0 and both models stay hidden
		// despite the changed values.
		Frames();
		Assert.Equal(colours[0], paint.materials[2].color);
		Assert.False(wheel.GetComponent<Renderer>().enabled || spoiler.GetComponent<Renderer>().enabled);
		Controller.can_play = false;
		// Once play stops, value 5 shows as entry 4 and the wheel and spoiler with number 2
		// appear.
		Frames();
		Assert.Equal(colours[4], paint.materials[2].color);
		Assert.True(wheel.GetComponent<Renderer>().enabled && spoiler.GetComponent<Renderer>().enabled);
	}

	[Fact]
	public void A_challengers_copy_takes_a_random_colour_and_the_first_spoiler_whatever_the_player_fits()
	{
		Controller.player_object_02_item_b = 4;
		Controller.player_object_02_item_e = 2;
		// Twelve challenger copies make it very unlikely that a random pick gives them all one
		// colour, which the Distinct check needs.
		var roots = Enumerable.Range(0, 12).Select(_ => new GameObject("Challenger")).ToArray();
		var paints = roots.Select(root => Model<item_b_Update>("Paint", 3, root).GetComponent<Renderer>()).ToArray();
		// Only roots[0] carries spoilers; the first one must show although the player's bike 2 has
		// spoiler 2 fitted.
		var spoilers = new[] { 1, 2 }.Select(i => { var m = Model<item_e_Update>("Spoiler_" + i, 1, roots[0]); m.item_e = i; return m.GetComponent<Renderer>(); }).ToArray();
		// A fixed seed makes the colour picks repeatable from run to run.
		Random.InitState(7);
		Frames();
		var picked = paints.Select(p => p.materials[2].color).ToArray();
		Assert.All(picked, colour => Assert.Contains(colour, colours));
		Assert.True(picked.Distinct().Count() > 1);
		Assert.Equal((true, false), (spoilers[0].enabled, spoilers[1].enabled));
		// Three more frames must leave each copy's colour as it was, so the pick is made once and
		// not every frame.
		Frames(3);
		Assert.Equal(picked, paints.Select(p => p.materials[2].color));
		Assert.Equal((true, false), (spoilers[0].enabled, spoilers[1].enabled));
	}
}
