/*
 * Checks boot: progress saved in PlayerPrefs before Boot is read into Controller's statics, and
 * values missing from the file fall back to defaults. Boot also sets up the screen. The main menu
 * loads after about four seconds of frames, and the Controller object is still there afterwards.
 */
using UnityEngine;
using Xunit;

public class Boot_Tests : Scene
{
	[Fact]
	public void Boot_loads_saved_progress_then_the_main_menu()
	{
		PlayerPrefs.SetInt("money", 2500);
		PlayerPrefs.SetInt("music", 1);
		PlayerPrefs.SetInt("controls", 1);
		PlayerPrefs.SetFloat("player_object_01_topspeed", 0.46f);
		PlayerPrefs.SetInt("player_object_03_item_b", 4);
		var controller = Boot();

		Assert.Equal(2500, Controller.money);
		Assert.Equal(1, Controller.player_object);
		Assert.Equal(1, Controller.level);
		Assert.Equal(1, Controller.controls);
		// No music_volume was saved, so it reads 0.8. The saved music 1 still leaves the
		// Controller's AudioSource at volume 0.
		Assert.Equal(0.8f, Controller.music_volume);
		Assert.Equal(0, controller.GetComponent<AudioSource>().volume);
		Assert.Equal(0.46f, Controller.player_object_01_topspeed);
		Assert.Equal(0.3f, Controller.player_object_01_handling);
		Assert.Equal(0.5f, Controller.player_object_01_topspeed_max);
		Assert.Equal(4, Controller.player_object_03_item_b);
		// -1 is SleepTimeout.NeverSleep, so the screen never dims.
		Assert.Equal((1280, 800, true, -1), (Screen.width, Screen.height, Screen.fullScreen, Screen.sleepTimeout));

		// 3.9 s of frames is not yet enough for the load, while 0.2 s more is. The level switch
		// itself only takes effect at the end of a frame.
		Engine.Run(3.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.True(GameObject.Find("Controller"));
	}

	[Fact]
	public void Saved_stats_and_volume_survive_a_restart_and_caps_come_from_code()
	{
		PlayerPrefs.SetFloat("music_volume", 0.3f);
		PlayerPrefs.SetFloat("player_object_06_braking", 0.88f);
		PlayerPrefs.SetInt("player_object", 6);
		PlayerPrefs.SetInt("level", 4);
		PlayerPrefs.path = PlayerPrefs.path; // read back from the file, as after a restart
		// This cap is overwritten at boot. The 0.9 checked below comes from the code, not from
		// this value or from the file.
		Controller.player_object_06_braking_max = 5;
		var controller = Boot();

		Assert.Equal(0.3f, controller.GetComponent<AudioSource>().volume);
		Assert.Equal(0.88f, Controller.player_object_06_braking);
		Assert.Equal(0.9f, Controller.player_object_06_braking_max);
		Assert.Equal((6, 4), (Controller.player_object, Controller.level));
	}
}
