/*
 * Tests the settings canvas against a booted Controller that loaded saved music 1, volume 0.5 and
 * controls 1. The constructor makes the music toggle, volume slider and both control toggles by
 * the names the canvas looks up. Open makes the canvas and runs one frame so it starts. A saved
 * music value of 1 means silence: the toggle shows off and the source plays at volume 0. Turning
 * the toggle on saves 0 and plays at the slider volume.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Settings_Tests : Scene
{
	readonly AudioSource music;
	readonly Toggle toggle_music, tilt, buttons;
	readonly Slider slider;

	public Settings_Tests()
	{
		PlayerPrefs.SetInt("music", 1);
		PlayerPrefs.SetFloat("music_volume", 0.5f);
		PlayerPrefs.SetInt("controls", 1);
		music = Boot().GetComponent<AudioSource>();
		Audio();
		toggle_music = Make<Toggle>("Toggle_Music");
		slider = Make<Slider>("Slider_Music");
		tilt = Make<Toggle>("Toggle_Controls_Tilt");
		buttons = Make<Toggle>("Toggle_Controls_Buttons");
	}

	static Canvas_Settings Open()
	{
		var settings = Make<Canvas_Settings>("Canvas_Settings");
		Frames();
		return settings;
	}

	[Fact]
	public void Settings_show_the_saved_music_and_save_what_the_player_sets()
	{
		Open();
		Assert.False(toggle_music.isOn);
		Assert.Equal(0.5f, slider.value);
		Frames();
		// After another frame the source is muted, and the saved controls 1 put the buttons toggle
		// on.
		Assert.Equal((0f, false, true), (music.volume, tilt.isOn, buttons.isOn));

		toggle_music.isOn = true;
		slider.value = 0.3f;
		Frames();
		Assert.Equal((0, 0.3f, 0.3f), (PlayerPrefs.GetInt("music"), PlayerPrefs.GetFloat("music_volume"), music.volume));

		// Turning music off saves 1 and mutes, but keeps the saved 0.3 volume.
		toggle_music.isOn = false;
		Frames();
		Assert.Equal((1, 0.3f, 0f), (PlayerPrefs.GetInt("music"), PlayerPrefs.GetFloat("music_volume"), music.volume));
	}

	[Fact]
	public void Settings_opened_from_the_pause_menu_work_with_time_stopped()
	{
		var pause = Make<Canvas_Pause>("Canvas_Pause");
		pause.settings = Prefab<Canvas_Settings>("Canvas_Settings").gameObject;
		Time.timeScale = 0; // as the pause does
		Frames();
		// The same checks pass with no scaled time, so settings opened from the pause menu take
		// effect while the game is stopped.
		pause.SendMessage("Settings");
		Frames();
		toggle_music.isOn = true;
		slider.value = 0.3f;
		Frames();
		Assert.Equal((0, 0.3f, 0.3f), (PlayerPrefs.GetInt("music"), PlayerPrefs.GetFloat("music_volume"), music.volume));
		Assert.Equal((false, true), (tilt.isOn, buttons.isOn));
	}

	[Fact]
	public void Control_choice_is_saved_and_Close_or_Escape_lowers_the_layer()
	{
		var settings = Open();
		// Controls_Tilt saves 0 and Controls_Buttons saves 1, and the two toggles follow.
		settings.SendMessage("Controls_Tilt");
		Frames();
		Assert.Equal((0, true, false), (PlayerPrefs.GetInt("controls"), tilt.isOn, buttons.isOn));
		settings.SendMessage("Controls_Buttons");
		Frames();
		Assert.Equal((1, false, true), (PlayerPrefs.GetInt("controls"), tilt.isOn, buttons.isOn));

		// Opening raised canvas_layer to 1. Close removes the canvas and lowers the layer to 0.
		settings.SendMessage("Close");
		Frames();
		Assert.Equal(0, Canvas_Main_Menu.canvas_layer);
		Assert.False(settings);

		settings = Open();
		Assert.Equal(1, Canvas_Main_Menu.canvas_layer);
		// Escape closes the settings the same way Close does.
		Engine.Press(KeyCode.Escape);
		Frames();
		Assert.Equal(0, Canvas_Main_Menu.canvas_layer);
		Assert.False(settings);
	}
}
