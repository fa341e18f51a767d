/*
 * Checks the race counters and timers that run beside the Player: distance, distance left, high
 * speed, wrong way, points, place, money and level shown as text, checkpoints made along the way,
 * and the two countdown timers that end the run. Each test builds its HUD objects, starts a race
 * at a given speed, runs frames, then compares the statics, the shown texts and the badge
 * positions.
 */
using UnityEngine;
using Xunit;

public class Counters_Tests : Race_Scene
{
	/// <summary>The badge a counter slides in and out, at x.</summary>
	static GameObject Badge(float x)
	{
		var badge = new GameObject("Badge");
		((RectTransform)badge.transform).anchoredPosition = new Vector2(x, 0);
		return badge;
	}

	static float X(GameObject badge) { return ((RectTransform)badge.transform).anchoredPosition.x; }

	static Distance_Controller Distance()
	{
		var distance = Hud<Distance_Controller>("Distance");
		// Distance_Controller copies this object for each checkpoint, so the copies are found by
		// the name "Timer_CheckPoint(Clone)".
		distance.timer_checkpoint = Prefab<Timer_CheckPoint>("Timer_CheckPoint").gameObject;
		return distance;
	}

	[Fact]
	public void Counters_add_from_the_bikes_speed_and_place_and_show_it()
	{
		var distance = Distance();
		var left = Hud<Distance_Show>("Distance_Show");
		var mission_left = Hud<Mission_Distance_Left>("Mission_Distance_Left");
		var high = Hud<HighSpeed_Controller>("HighSpeed");
		high.parent = Badge(0);
		var points = Hud<Points_Controller>("Points");
		var position = Hud<Position_Controller>("Position");
		var money = Hud<Money_Controller>("Money");
		var level = Hud<Mission_Show>("Mission");
		Controller.money = 250;
		Race(0.3f);
		Engine.Run(1);
		points.SendMessage("Points_S");
		points.SendMessage("Points_M");
		points.SendMessage("Points_G");
		// Putting the rival far behind gives place 1/2. Moving it far ahead further down makes the
		// player second, 2/2.
		challenger.transform.position = new Vector3(0, 0, -1000);
		Frames();
		Assert.Equal(("20.0", "980 m", "980 m", "20.0"), (Shown(distance), Shown(left), Shown(mission_left), Shown(high)));
		Assert.Equal(72, X(high.parent));
		Assert.Equal(("1110", "1/2", "250", "01"), (Shown(points), Shown(position), Shown(money), Shown(level)));
		challenger.transform.position = new Vector3(0, 0, 1000);
		Frames();
		Assert.Equal(2, Position_Controller.position);
		Assert.Equal("2/2", Shown(position));
	}

	[Fact]
	public void High_speed_counts_only_above_110_and_wrong_way_only_on_way_2_left_of_the_line()
	{
		Canvas_GameMode.gamemode = 3;
		Canvas_GameMode.way = 2;
		var high = Hud<HighSpeed_Controller>("HighSpeed");
		var wrong = Hud<WrongWay_Controller>("WrongWay");
		high.parent = Badge(72);
		wrong.parent = Badge(0);
		player.transform.position = new Vector3(-5.15f, 0, 0);
		// At x -5.15 the bike is not yet past the wrong-way line, and this speed is not above 110.
		// So neither counter grows, and both badges slide out to -120 or beyond.
		Race(0.275f);
		Engine.Run(1);
		Assert.Equal((0f, 0f), (HighSpeed_Controller.highspeed, WrongWay_Controller.wrongway));
		Assert.True(X(high.parent) <= -120);
		Assert.True(X(wrong.parent) <= -120);
		// At -5.2 the bike is left of the line. In 0.6 s the wrong-way counter reaches 11 and its
		// badge slides in to 72.
		player.transform.position = new Vector3(-5.2f, 0, 0);
		Engine.Run(0.6f);
		Assert.Equal(11, WrongWay_Controller.wrongway, 3);
		Assert.Equal(72, X(wrong.parent));
		// On way 1 the counter stops growing but keeps its 11, which is still shown as "11.0".
		Canvas_GameMode.way = 1;
		Engine.Run(1);
		Assert.Equal(11, WrongWay_Controller.wrongway, 3);
		Assert.Equal("11.0", Shown(wrong));
	}

	[Fact]
	public void A_checkpoint_is_made_600_ahead_each_third_of_the_way_and_running_into_it_adds_10_s_to_both_timers()
	{
		Distance();
		Race(0.9f);
		// Frames run until the first checkpoint copy appears, for at most 1000 frames. The
		// distance is then just past a third of the way, between 333.3 and 334.6.
		for (int i = 0; i < 1000 && !GameObject.Find("Timer_CheckPoint(Clone)"); i++) Frames();
		var checkpoint = GameObject.Find("Timer_CheckPoint(Clone)");
		Assert.InRange(Distance_Controller.distance, 333.3f, 334.6f);
		Assert.Equal(player.transform.position.z + 600, checkpoint.transform.position.z);
		float time = Timer_Controller.time, mission = Timer_Mission_Controller.time;
		// Traffic touching the checkpoint changes nothing. Only the player's collider adds 10 s to
		// both timers and destroys the checkpoint, which is gone after the frame ends.
		checkpoint.SendMessage("OnTriggerEnter", Traffic());
		checkpoint.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Frames();
		Assert.Equal((time + 10, mission + 10), (Timer_Controller.time, Timer_Mission_Controller.time));
		Assert.False(checkpoint);
	}

	[Fact]
	public void In_mode_3_the_first_checkpoint_comes_after_6000_and_each_next_one_1000_later()
	{
		Canvas_GameMode.gamemode = 3;
		var distance = Distance();
		Race(0.9f);
		Assert.Equal(6000, distance.distance_to_create_timer_checkpoint);
		// 5999 is one step short of the 6000 goal, so a single frame of riding reaches it. The
		// goal for the next checkpoint then moves 1000 further on.
		Distance_Controller.distance_timer_checkpoint = 5999;
		Frames();
		Assert.True(GameObject.Find("Timer_CheckPoint(Clone)"));
		Assert.Equal(7000, distance.distance_to_create_timer_checkpoint);
	}

	static T Timer<T>(string name, GameObject parent) where T : MonoBehaviour, new()
	{
		var timer = Hud<T>(name);
		// The timers play their Time_ animations on this component, and Playing reads the clip
		// name back.
		timer.gameObject.AddComponent<Animation>();
		timer.transform.parent = parent.transform;
		return timer;
	}

	static string Playing(Component timer) { return timer.GetComponent<Animation>().playing; }

	[Fact]
	public void Timers_count_down_while_playing_and_at_0_stop_play_and_end_the_run_once()
	{
		Canvas_GameMode.gamemode = 3;
		var hud = new GameObject("Timers");
		var timer = Timer<Timer_Controller>("Timer", hud);
		var mission = Timer<Timer_Mission_Controller>("Timer_Mission", hud);
		Engine.Run(2);
		Assert.Equal((40f, 40f), (Timer_Controller.time, Timer_Mission_Controller.time));
		Engine.Run(1.02f);
		Assert.Equal(38.9, Timer_Controller.time, 3);
		Assert.Equal(38.9, Timer_Mission_Controller.time, 3);
		Timer_Controller.time = 10.05f;
		Engine.Run(0.1f);
		// With about 10 s left, the main timer plays Time_Bad, while the mission timer, still near
		// 39, plays Time_Good.
		Assert.Equal(("Time_Bad", "Time_Good"), (Playing(timer), Playing(mission)));
		Timer_Controller.time = 0.05f;
		Engine.Run(0.2f);
		Assert.Equal((true, false), (Timer_Controller.timesup, Controller.can_play));
		Assert.Equal("0.0", Shown(timer));
		Engine.Run(1);
		// Renaming the first table means the later search can only find a second one. Finding none
		// shows that the run ended only once.
		GameObject.Find("ScoreTable(Clone)").name = "seen";
		Engine.Run(2);
		Assert.False(GameObject.Find("ScoreTable(Clone)"));
		Assert.Equal(38.7, Timer_Mission_Controller.time, 3);
	}

	[Fact]
	public void Outside_mode_3_the_timer_removes_its_parent_and_the_mission_timer_alone_ends_the_run()
	{
		var hud = new GameObject("Timer_HUD");
		Timer<Timer_Controller>("Timer", hud);
		Timer<Timer_Mission_Controller>("Timer_Mission", new GameObject("Mission_HUD"));
		Race();
		// Outside mode 3 the main timer destroys its parent object, so the HUD tests false.
		Assert.False(hud);
		// The mission timer reaching 0 on its own stops play, and the score table follows about a
		// second later.
		Timer_Mission_Controller.time = 0;
		Engine.Run(0.1f);
		Assert.False(Controller.can_play);
		Engine.Run(1);
		Assert.True(GameObject.Find("ScoreTable(Clone)"));
	}
}
