/*
 * Race_Scene boots, loads the race level and builds the rider, rival, gameplay controller and HUD
 * canvas; Race then runs the 2.02 s countdown and can give bike 1 a top speed to ride at.
 * Race_Tests drive the canvas's button messages, trigger messages and the pause menu, and read
 * results from static state on Player, Controller and the HUD counters, from transform positions,
 * and from which clones exist by name.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The race scene ("Levels") after boot: the kept Controller with the menu music playing, the sound
/// player, the ad service, the rider "Player", the rival root "Challenger" with its rider child, the
/// GamePlay_Controller and the HUD canvas. Tests add what else they need, then step the first frame.
/// </summary>
public abstract class Race_Scene : Scene
{
	protected readonly AudioSource music, engine;
	protected readonly HeyZap heyzap;
	protected readonly GameObject player, challenger, canvas;
	protected readonly Challenger rival;

	protected Race_Scene()
	{
		music = Boot().GetComponent<AudioSource>();
		Engine.Run(4); // the boot scene moves on to the main menu
		Application.LoadLevel("Levels");
		Frames();
		// Playing here lets the race-start test see the race stop the music.
		music.Play();
		// Static state survives between tests, so the values the race reads are reset to known
		// ones here.
		Canvas_GameMode.gamemode = Canvas_GameMode.way = 1;
		Distance_Controller.distance_timer_checkpoint = 0;
		Position_Controller.position = 1;
		Canvas_DailyBonus.day_01 = 0;
		Audio();
		heyzap = Make<HeyZap>("HeyZap");
		player = new GameObject("Player") { tag = "player" };
		player.AddComponent<Collider>();
		engine = player.AddComponent<AudioSource>();
		player.AddComponent<Player>().scoretable = Engine.Prefab("ScoreTable");
		challenger = new GameObject("Challenger");
		rival = Make<Challenger>("Challenger_Moto");
		rival.transform.parent = challenger.transform;
		Make<GamePlay_Controller>("GamePlay_Controller");
		canvas = Make<Canvas_GamePlay>("Canvas_GamePlay").gameObject;
		canvas.GetComponent<Canvas_GamePlay>().pause = Prefab<Canvas_Pause>("Canvas_Pause").gameObject;
	}

	/// <summary>From the scene's start until input is allowed; given a top speed, bike 1 gets it and
	/// rides at it, accelerating.</summary>
	protected void Race(float topspeed = 0)
	{
		Engine.Run(2.02f);
		// 0 means no top speed: only the countdown runs.
		if (topspeed == 0) return;
		Controller.player_object_01_topspeed = topspeed;
		canvas.SendMessage("Accelerate");
		// Speed is top speed times 400, so 0.9 gives 360 and the bike starts at its cap without
		// accelerating to it.
		Player.speed = topspeed * 400;
	}

	/// <summary>A HUD object with a Text and the counter T.</summary>
	protected static T Hud<T>(string name) where T : MonoBehaviour, new()
	{
		var go = new GameObject(name);
		go.AddComponent<Text>();
		return go.AddComponent<T>();
	}

	protected static string Shown(Component hud) { return hud.GetComponent<Text>().text; }

	protected static Collider Traffic()
	{
		var car = Make<Collider>("Car");
		car.tag = "traffic";
		return car;
	}
}

public class Race_Tests : Race_Scene
{
	[Fact]
	public void Race_start_resets_the_run_stops_the_menu_music_hides_the_banner_and_allows_input_after_2_s()
	{
		// Nonzero values and paused = true let the test show that race start resets every one of
		// them.
		Distance_Controller.distance = Points_Controller.points = 5;
		HighSpeed_Controller.highspeed = WrongWay_Controller.wrongway = 5;
		Controller.paused = true;
		// After 99 frames input is still off; two more frames turn it on.
		Frames(99);
		Assert.Equal((0f, 0, 0f, 0f, false), (Distance_Controller.distance, Points_Controller.points, HighSpeed_Controller.highspeed, WrongWay_Controller.wrongway, Controller.paused));
		Assert.False(music.isPlaying);
		Assert.Equal(new[] { "Banner_Hide" }, heyzap.asked);
		Assert.False(Controller.can_play);
		Frames(2);
		Assert.True(Controller.can_play);
	}

	[Fact]
	public void Music_that_is_off_is_not_stopped()
	{
		Controller.music = 1;
		Frames();
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void The_buttons_speed_the_bike_up_slow_it_down_and_steer_it()
	{
		// Controls 1 selects the buttons; the tilt test leaves the default and gets tilt steering.
		Controller.controls = 1;
		Race();
		canvas.SendMessage("Accelerate");
		canvas.SendMessage("Turn_Right");
		Engine.Run(1);
		// Accelerating gives 30 after 1 s, coasting 0.5 s gives 15 and another second gives 0, so
		// speed changes by 30 per second; steering moves x by 12 per second, 12 right then back to
		// 6.
		Assert.Equal(30, Player.speed, 3);
		Assert.Equal(15.3, player.transform.position.z, 2);
		Assert.Equal(12, player.transform.position.x, 3);
		canvas.SendMessage("NotAccelerate");
		canvas.SendMessage("Not_Turn_Right");
		canvas.SendMessage("Turn_Left");
		Engine.Run(0.5f);
		Assert.Equal(15, Player.speed, 3);
		Assert.Equal(6, player.transform.position.x, 3);
		canvas.SendMessage("Not_Turn_Left");
		Engine.Run(1);
		Assert.Equal(0, Player.speed);
		Assert.Equal(6, player.transform.position.x, 3);
	}

	[Fact]
	public void Speed_stops_at_the_selected_bikes_top_speed_and_a_bike_outside_1_to_6_rides_as_bike_1()
	{
		Controller.player_object = 2;
		Controller.player_object_02_topspeed = 0.05f;
		Race();
		canvas.SendMessage("Accelerate");
		Engine.Run(1);
		// Top speed 0.05 caps at 20 (0.05 × 400); after switching to bike 7 the bike-1 value 0.1
		// caps at 40.
		Assert.Equal(20, Player.speed, 3);
		Controller.player_object = 7;
		Controller.player_object_01_topspeed = 0.1f;
		Engine.Run(1);
		Assert.Equal(40, Player.speed, 3);
	}

	[Fact]
	public void With_tilt_controls_the_tilt_steers_not_the_buttons_and_only_once_play_is_allowed()
	{
		// Tilting left by 0.5 steers to x = -6 in 1 s while Turn_Right is ignored; during the
		// countdown x stays 0.
		Input.acceleration = new Vector3(-0.5f, 0, 0);
		Race();
		Assert.Equal(0, player.transform.position.x);
		canvas.SendMessage("Turn_Right");
		Engine.Run(1);
		Assert.Equal(-6, player.transform.position.x, 3);
	}

	[Fact]
	public void The_rival_takes_a_lane_and_rides_on_up_to_its_levels_cap()
	{
		// Level 3 caps the rival at 200, reached within 9 s of the start.
		Controller.level = 3;
		Race();
		Assert.Contains(challenger.transform.position.x, new[] { -11f, -1.3f, 20f });
		Assert.Equal(80.8, challenger.transform.position.z, 1);
		Engine.Run(1);
		Assert.Equal(62, rival.speed_show, 0);
		Engine.Run(8);
		Assert.Equal(200, rival.speed_show, 0);
	}

	[Fact]
	public void A_level_outside_1_to_9_caps_the_rival_at_165()
	{
		// Level 10 is outside 1 to 9 and falls back to a cap of 165.
		Controller.level = 10;
		Race();
		Engine.Run(8);
		Assert.Equal(165, rival.speed_show, 0);
	}

	[Fact]
	public void The_rival_pushes_the_bike_away_from_its_side_and_speeds_off_after_a_crash()
	{
		var car = Traffic();
		Race();
		var bike = player.GetComponent<Collider>();
		// A bike at x 0 is pushed to 0.8, and one at -2 to -2.8; the traffic collider sent next
		// leaves it in place.
		rival.SendMessage("OnTriggerStay", bike);
		Assert.Equal(0.8f, player.transform.position.x, 3);
		player.transform.position = new Vector3(-2, 0, 0);
		rival.SendMessage("OnTriggerStay", bike);
		rival.SendMessage("OnTriggerStay", car);
		Assert.Equal(-2.8f, player.transform.position.x, 3);
		player.SendMessage("OnTriggerEnter", car);
		float z = challenger.transform.position.z, speed = rival.speed_show;
		Engine.Run(1);
		// After the crash the rival covers its shown speed plus 40 in one second.
		Assert.Equal(speed + 40, challenger.transform.position.z - z, 2);
	}

	[Fact]
	public void Traffic_crashes_the_bike_and_the_score_table_follows_1_s_later()
	{
		Race(0.4f);
		// Played so the crash can be seen stopping the engine sound.
		engine.Play();
		player.SendMessage("OnTriggerEnter", Traffic());
		Frames();
		Assert.True(Player.crashed);
		Assert.False(Controller.can_play);
		Assert.Equal(0, Player.speed);
		Assert.False(engine.isPlaying);
		Engine.Run(0.96f);
		Assert.False(GameObject.Find("ScoreTable(Clone)"));
		Frames();
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
	}

	[Fact]
	public void Only_traffic_during_play_crashes_and_time_up_also_ends_the_run()
	{
		var car = Traffic();
		Race();
		// A collider without the traffic tag leaves play on.
		player.SendMessage("OnTriggerEnter", challenger.AddComponent<Collider>());
		Assert.True(Controller.can_play);
		Controller.can_play = false; // as a timer does at 0, before it sends TimesUp
		player.SendMessage("OnTriggerEnter", car);
		Assert.False(Player.crashed);
		player.SendMessage("TimesUp");
		Engine.Run(1.02f);
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
	}

	[Fact]
	public void Pause_by_button_or_Escape_stops_time_and_the_engine_once_and_Play_resumes()
	{
		Race();
		engine.Play();
		// Escape and then the button: the second pause request must not open a second pause menu,
		// which the renamed menu and the empty Find check.
		Engine.Press(KeyCode.Escape);
		Frames();
		canvas.SendMessage("Pause");
		Frames();
		Assert.Equal((0f, true, false, false), (Time.timeScale, Controller.paused, Controller.can_play, engine.isPlaying));
		var menu = GameObject.Find("Canvas_Pause(Clone)");
		menu.name = "seen";
		Assert.False(GameObject.Find("Canvas_Pause(Clone)"));
		menu.SendMessage("Play");
		Frames();
		Assert.Equal((1f, false, true, true), (Time.timeScale, Controller.paused, Controller.can_play, engine.isPlaying));
		Assert.False(menu);
	}

	[Fact]
	public void After_time_up_the_pause_menus_Play_gives_no_input_back_and_the_run_is_paid_once()
	{
		// The player's score table gets a Text and a total so the run's total can be paid from it.
		var table = player.GetComponent<Player>().scoretable;
		table.AddComponent<Text>();
		table.AddComponent<ScoreTable_Total>();
		Hud<Timer_Mission_Controller>("Timer_Mission").gameObject.AddComponent<Animation>();
		Race();
		Distance_Controller.distance = 500;
		Timer_Mission_Controller.time = 0;
		Engine.Run(1.3f);
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
		canvas.SendMessage("Pause");
		Frames();
		GameObject.Find("Canvas_Pause(Clone)").SendMessage("Play");
		Engine.Run(2);
		Assert.False(Controller.can_play);
		// Money equals the distance of 500 once, despite Play from the pause menu after time up.
		Assert.Equal((500, 500), (Controller.money, PlayerPrefs.GetInt("money")));
	}

	[Fact]
	public void After_a_crash_Play_gives_no_input_back_and_Settings_Restart_and_MainMenu_lead_on()
	{
		var pause = canvas.GetComponent<Canvas_GamePlay>().pause.GetComponent<Canvas_Pause>();
		pause.settings = Engine.Prefab("Canvas_Settings");
		pause.loading = Engine.Prefab("Loading");
		Race();
		// The crash comes before pausing, so Play must not give input back.
		player.SendMessage("OnTriggerEnter", Traffic());
		canvas.SendMessage("Pause");
		Frames();
		GameObject.Find("Canvas_Pause(Clone)").SendMessage("Play");
		Frames();
		Assert.False(Controller.can_play);
		canvas.SendMessage("Pause");
		Frames();
		var menu = GameObject.Find("Canvas_Pause(Clone)");
		menu.SendMessage("Settings");
		menu.SendMessage("Restart");
		Assert.True(GameObject.Find("Canvas_Settings(Clone)"));
		Assert.True(GameObject.Find("Loading(Clone)"));
		// After Settings and Restart, time runs again and paused is cleared.
		Assert.Equal((1f, false), (Time.timeScale, Controller.paused));
		// Renamed so the next Find returns the new pause menu and not this one.
		menu.name = "seen";
		canvas.SendMessage("Pause");
		Frames();
		GameObject.Find("Canvas_Pause(Clone)").SendMessage("MainMenu");
		Frames();
		Assert.Equal((1f, false, "MainMenu"), (Time.timeScale, Controller.paused, Application.loadedLevelName));
		// Loading the main menu level removes the player object.
		Assert.False(player);
	}
}
