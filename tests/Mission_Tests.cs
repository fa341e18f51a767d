/*
 * Checks the mission mode of a race: a progress bar whose x position grows with distance, a finish
 * line spawned ahead of the player, and the score table a finish brings, ScoreTable_Next for first
 * place and ScoreTable_Restart otherwise. Race_Scene supplies the rider, rival and HUD; the
 * constructor adds the mission bar under its HUD and panel, the distance and place counters, and
 * the two score tables. Finish rides, sets the distance and triggers the line with the player's
 * collider, so later tests start from a finished run.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Mission_Tests : Race_Scene
{
	readonly GameObject hud;
	readonly Mission_Moto mission;

	/// <summary>The mission HUD (bar under a panel), distance and place counters, and the two score
	/// tables a finish can bring.</summary>
	public Mission_Tests()
	{
		hud = new GameObject("Mission_HUD");
		var panel = new GameObject("Mission_Panel");
		panel.transform.parent = hud.transform;
		mission = Make<Mission_Moto>("Mission_Moto");
		mission.transform.parent = panel.transform;
		mission.finishline = Prefab<Mission_FinishLine>("FinishLine").gameObject;
		mission.finish_flag = Engine.Prefab("Finish_Flag");
		mission.scoretable_next = Table("ScoreTable_Next");
		mission.scoretable_restart = Table("ScoreTable_Restart");
		Hud<Distance_Controller>("Distance").timer_checkpoint = Engine.Prefab("Timer_CheckPoint");
		Hud<Position_Controller>("Position");
	}

	/// <summary>
	/// Each score table carries a Text, a total and a loading prefab so its shown total and its
	/// Restart button can be checked.
	/// </summary>
	static GameObject Table(string name)
	{
		var table = Engine.Prefab(name);
		table.AddComponent<UnityEngine.UI.Text>();
		table.AddComponent<ScoreTable_Total>();
		table.AddComponent<Canvas_ScoreTable>().loading = Engine.Prefab("Loading");
		return table;
	}

	/// <summary>
	/// The bar's progress is read as its anchored x position.
	/// </summary>
	float Bar() { return ((RectTransform)mission.transform).anchoredPosition.x; }

	/// <summary>Rides to the finish line and crosses it.</summary>
	void Finish()
	{
		Race(0.9f);
		Distance_Controller.distance = 900;
		Frames();
		GameObject.Find("FinishLine(Clone)").SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Frames();
	}

	[Fact]
	public void Past_300_on_the_bar_the_finish_line_comes_600_ahead_and_crossing_it_first_brings_the_next_table()
	{
		Race(0.9f);
		// Steps frames until the line appears, capped at 2000; the bar then reads between 300 and
		// 300.5.
		for (int i = 0; i < 2000 && !GameObject.Find("FinishLine(Clone)"); i++) Frames();
		var line = GameObject.Find("FinishLine(Clone)");
		Assert.InRange(Bar(), 300, 300.5f);
		// The line is placed 600 ahead of the player's z at the moment it is made.
		Assert.Equal(player.transform.position.z + 600, line.transform.position.z);
		line.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Frames();
		Assert.Equal((false, false), (Controller.can_play, Player.accelerating));
		Assert.True(GameObject.Find("Finish_Flag(Clone)"));
		// At 0.96 s the table is not there yet and two more frames bring it, so it follows the
		// crossing by about 1 s.
		Engine.Run(0.96f);
		Assert.False(GameObject.Find("ScoreTable_Next(Clone)"));
		Frames(2);
		Assert.True(GameObject.Find("ScoreTable_Next(Clone)"));
		Assert.False(GameObject.Find("ScoreTable_Restart(Clone)"));
	}

	[Fact]
	public void The_finish_line_is_made_once_only_the_Player_crosses_it_and_second_place_brings_the_restart_table()
	{
		Race(0.9f);
		// The rival is put far ahead so the player can only finish second.
		challenger.transform.position = new Vector3(0, 0, 100000);
		Distance_Controller.distance = 900;
		Frames();
		// Distance 900 puts the bar at 324, past 300, so the line is made in this frame.
		Assert.Equal(324, Bar(), 0);
		var line = GameObject.Find("FinishLine(Clone)");
		// Renaming the line lets the Find below detect whether a second line was made.
		line.name = "seen";
		// A traffic collider crossing the line must neither end the run nor make a new line.
		line.SendMessage("OnTriggerEnter", Traffic());
		Frames();
		Assert.False(GameObject.Find("FinishLine(Clone)"));
		Assert.True(Controller.can_play);
		line.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Engine.Run(1.04f);
		Assert.True(GameObject.Find("ScoreTable_Restart(Clone)"));
		Assert.False(GameObject.Find("ScoreTable_Next(Clone)"));
	}

	[Fact]
	public void A_bike_that_rolls_over_the_line_after_time_up_gets_one_table_paid_once()
	{
		// With the player's own table set to the restart table, time up and the finish would bring
		// the same table, so money equal to the score shows it was paid once.
		player.GetComponent<Player>().scoretable = mission.scoretable_restart;
		Hud<Timer_Mission_Controller>("Timer_Mission").gameObject.AddComponent<Animation>();
		Race(0.9f);
		Distance_Controller.distance = 900;
		Frames();
		// Time 0 ends the run before the bike reaches the line.
		Timer_Mission_Controller.time = 0;
		Engine.Run(0.2f);
		Assert.False(Controller.can_play);
		GameObject.Find("FinishLine(Clone)").SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Engine.Run(2);
		Assert.True(GameObject.Find("ScoreTable_Restart(Clone)"));
		Assert.False(GameObject.Find("ScoreTable_Next(Clone)"));
		Assert.Equal(PlayerPrefs.GetInt("score"), Controller.money);
	}

	[Fact]
	public void Other_modes_remove_the_mission_HUD()
	{
		Canvas_GameMode.gamemode = 2;
		Frames();
		Assert.False(hud);
	}

	[Fact]
	public void The_score_table_pays_the_runs_total_into_money_and_brings_music_and_banner_back()
	{
		// The shown total 1604 is added to the 100 already held, giving 1704 in memory and in
		// prefs, while day_01 is saved as 3.
		Controller.money = 100;
		Canvas_DailyBonus.day_01 = 3;
		Finish();
		Distance_Controller.distance = 1234.7f;
		Points_Controller.points = 300;
		HighSpeed_Controller.highspeed = 50;
		WrongWay_Controller.wrongway = 20.2f;
		Engine.Run(1.04f);
		Assert.Equal("1604", Shown(GameObject.Find("ScoreTable_Next(Clone)").transform));
		Assert.Equal((1704, 1704, 1604, 3), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("score"), PlayerPrefs.GetInt("day_01")));
		Assert.True(music.isPlaying);
		Assert.Equal("Banner_Show", heyzap.asked.Last());
	}

	[Fact]
	public void Score_table_buttons_lead_to_the_next_level_a_restart_the_leaderboard_and_the_main_menu()
	{
		Make<GPGS>("GPGS");
		Finish();
		Engine.Run(1.04f);
		var table = GameObject.Find("ScoreTable_Next(Clone)");
		table.SendMessage("Next");
		// Next raises the level from 1 to 2 and saves it.
		Assert.Equal((2, 2), (Controller.level, PlayerPrefs.GetInt("level")));
		// Renamed so the Find after Restart sees only a loading screen made by Restart; Restart
		// keeps the level.
		GameObject.Find("Loading(Clone)").name = "seen";
		table.SendMessage("Restart");
		Assert.True(GameObject.Find("Loading(Clone)"));
		Assert.Equal(2, Controller.level);
		table.SendMessage("Ranking");
		Assert.Equal(ScoreTable_Total.total, Social.reportedScore);
		Assert.Equal(Social.reportedBoard, GooglePlayGames.PlayGamesPlatform.Instance.shownLeaderboard);
		// Cleared so the assert below sees Leaderboard's own request.
		GooglePlayGames.PlayGamesPlatform.Instance.shownLeaderboard = null;
		table.SendMessage("Leaderboard");
		Assert.Equal(Social.reportedBoard, GooglePlayGames.PlayGamesPlatform.Instance.shownLeaderboard);
		table.SendMessage("MainMenu");
		Frames();
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.False(table);
	}
}
