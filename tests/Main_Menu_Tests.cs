/*
 * Checks the main menu canvas after boot: its start-up effect on the music, the ad banner,
 * canvas_layer and any leftover gameplay canvas, and where Play, Leaderboard, ShareScreenshot,
 * Settings and Escape lead. The constructor sets canvas_layer to 1 and leaves a gameplay canvas
 * clone in the scene so that the start test can see both reset.
 */
using UnityEngine;
using Xunit;

public class Main_Menu_Tests : Scene
{
	readonly Canvas_Main_Menu menu;
	readonly HeyZap heyzap;
	readonly AudioSource music;

	public Main_Menu_Tests()
	{
		Boot();
		// The music is the AudioSource on the booted Controller object, read before Audio adds the
		// sound player.
		music = GameObject.Find("Controller").GetComponent<AudioSource>();
		Audio();
		heyzap = Make<HeyZap>("HeyZap");
		Make<GPGS>("GPGS");
		new GameObject("Canvas_GamePlay(Clone)");
		menu = Make<Canvas_Main_Menu>("Canvas_Main_Menu");
		menu.menu_next = Engine.Prefab("Canvas_Garage");
		menu.menu_settings = Prefab<Canvas_Settings>("Canvas_Settings").gameObject;
		Canvas_Main_Menu.canvas_layer = 1;
	}

	[Fact]
	public void Start_plays_music_and_shows_the_banner_after_it_was_hidden()
	{
		Frames();
		Assert.Equal(0, Canvas_Main_Menu.canvas_layer);
		Assert.False(GameObject.Find("Canvas_GamePlay(Clone)"));
		Assert.True(music.isPlaying);
		Assert.Equal(new[] { "Banner_Hide" }, heyzap.asked);
		// The banner show request follows the hide only after running time; 0.2 s is enough.
		Engine.Run(0.2f);
		Assert.Equal(new[] { "Banner_Hide", "Banner_Show" }, heyzap.asked);
	}

	[Fact]
	public void Music_off_stays_silent()
	{
		// A music setting of 1 counts as off, so start must not play it.
		Controller.music = 1;
		Frames();
		Assert.False(music.isPlaying);
	}

	[Fact]
	public void Play_opens_the_next_menu_and_removes_itself()
	{
		Frames();
		menu.SendMessage("Play");
		Frames();
		Assert.True(GameObject.Find("Canvas_Garage(Clone)"));
		Assert.False(menu);
	}

	[Fact]
	public void Leaderboard_and_share_reach_their_services()
	{
		// The saved score is the value expected at the leaderboard report.
		PlayerPrefs.SetInt("score", 1234);
		var share = Make<ShareScreenshot>("Button_ShareScreenshot");
		Frames();
		menu.SendMessage("Leaderboard");
		menu.SendMessage("ShareScreenshot");
		Assert.Equal(1234, Social.reportedScore);
		Assert.Equal(Social.reportedBoard, GooglePlayGames.PlayGamesPlatform.Instance.shownLeaderboard);
		Assert.Equal(1, share.requests);
	}

	[Fact]
	public void Escape_quits_only_while_no_overlay_is_open()
	{
		new GameObject("Toggle_Music").AddComponent<UnityEngine.UI.Toggle>();
		new GameObject("Slider_Music").AddComponent<UnityEngine.UI.Slider>();
		new GameObject("Toggle_Controls_Tilt").AddComponent<UnityEngine.UI.Toggle>();
		new GameObject("Toggle_Controls_Buttons").AddComponent<UnityEngine.UI.Toggle>();
		Frames();
		// Settings raises canvas_layer to 1, marking an overlay as open.
		menu.SendMessage("Settings");
		Frames();
		Assert.Equal(1, Canvas_Main_Menu.canvas_layer);
		// The first Escape closes the settings overlay without quitting; only the second, with no
		// overlay open, asks to quit.
		Engine.Press(KeyCode.Escape);
		Frames();
		Assert.False(Engine.quitRequested);
		Assert.False(GameObject.Find("Canvas_Settings(Clone)"));
		Engine.Press(KeyCode.Escape);
		Frames();
		Assert.True(Engine.quitRequested);
	}
}
