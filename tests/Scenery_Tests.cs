/*
 * Tests the scenery behaviours one by one. These are the road bend, sky, camera shake and spinners
 * over time; the removal of scenery behind the player or after a timer; and the random keeping of
 * neon and buildings under fixed seeds. They also cover the blinking info image, the
 * control-choice objects, Google Play Games setup and the Var_Add money grant. Each test has a
 * Player object, and some behaviours measure against its position.
 */
using System;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using VacuumShaders.CurvedWorld;
using Xunit;
using Random = UnityEngine.Random;

public class Scenery_Tests : Scene
{
	readonly GameObject player;

	public Scenery_Tests() { player = new GameObject("Player"); }

	/// <summary>
	/// Rounded to two places so small float error in the Euler angles doesn't break equality.
	/// </summary>
	static (double, double, double) Angles(Component c)
	{
		var e = c.transform.eulerAngles;
		return (Math.Round(e.x, 2), Math.Round(e.y, 2), Math.Round(e.z, 2));
	}

	[Fact]
	public void Road_bend_sky_camera_and_spinners_move_with_time_and_the_player()
	{
		var bend = Make<CurvedWorld_Controller>("CurvedWorld");
		bend.gameObject.AddComponent<CurvedWorld>();
		var sky = Make<SkyBox>("SkyBox");
		sky.distance = 300;
		sky.transform.position = new Vector3(5, 6, 0);
		var camera = Make<Camera_Shake>("Main Camera");
		camera.transform.position = new Vector3(1, 10, 2);
		// Four spinners turn at 90 degrees a second, one per axis name; the lower-case y turns
		// nothing.
		var spinners = new[] { "X", "Y", "Z", "y" }.Select(axis =>
		{
			var spinner = Make<RotateObjects>("Spinner");
			spinner.angle = axis;
			spinner.rotationSpeed = 90;
			return spinner;
		}).ToArray();
		player.transform.position = new Vector3(0, 0, 100);
		Player.accelerating = false;

		// After 1 s the bend is about 0.1, and the sky keeps its x and y and stays 300 ahead of
		// the player: 100 + 300 = 400. The camera hasn't moved, and each spinner has turned 90
		// degrees on its own axis.
		Engine.Run(1);
		Assert.InRange(bend._V_CW_Bend_X, 0.099f, 0.101f);
		Assert.Equal(new Vector3(5, 6, 400), sky.transform.position);
		Assert.Equal(new Vector3(1, 10, 2), camera.transform.position);
		Assert.Equal(new[] { (90.0, 0.0, 0.0), (0.0, 90.0, 0.0), (0.0, 0.0, 90.0), (0.0, 0.0, 0.0) }, spinners.Select(Angles));

		// With the player at 150 and accelerating for 2 s, the bend reaches about 0.2. The sky z
		// is 150 + 300 = 450, and the camera drops to about 4.5 in y while x and z stay.
		player.transform.position = new Vector3(0, 0, 150);
		Player.accelerating = true;
		Engine.Run(2);
		Player.accelerating = false;
		Assert.InRange(bend._V_CW_Bend_X, 0.2f, 0.2021f);
		Assert.Equal(0, bend._V_CW_Bend_Y);
		Assert.Equal(450, sky.transform.position.z);
		Assert.InRange(camera.transform.position.y, 4.5f, 4.6f);
		Assert.Equal((1f, 2f), (camera.transform.position.x, camera.transform.position.z));
	}

	[Fact]
	public void Scenery_is_removed_past_20_behind_the_player_or_after_its_time()
	{
		// At exactly 20 behind a player at 0 a tree stays, while 20.5 behind it goes, so only
		// distances over 20 remove it. Moving the player to 1 puts the edge tree 21 behind.
		var edge = Make<Destroy_AfterSurpass>("Tree");
		edge.transform.position = new Vector3(0, 0, -20);
		var behind = Make<Destroy_AfterSurpass>("Tree");
		behind.transform.position = new Vector3(0, 0, -20.5f);
		var smoke = Make<Destroy_AfterTime>("Smoke");
		// The smoke outlives 0.4 s but is gone by 0.6 s.
		smoke.time = 0.5f;
		Engine.Run(0.4f);
		Assert.True(edge);
		Assert.False(behind);
		Assert.True(smoke);

		player.transform.position = new Vector3(0, 0, 1);
		Engine.Run(0.2f);
		Assert.False(edge);
		Assert.False(smoke);
	}

	[Fact]
	public void Neon_and_random_scenery_follow_their_roll_and_the_neon_flickers()
	{
		Random.InitState(5); // rolls 4: the neon goes
		var gone = Make<Renderer>("Neon").gameObject.AddComponent<Neon>();
		Frames();
		Random.InitState(11); // rolls 5: the neon stays
		var neon = Make<Renderer>("Neon");
		neon.gameObject.AddComponent<Neon>();
		Frames();
		Assert.False(gone);
		Assert.True(neon);
		// The neon's texture offset x is 0.2 at 0.3 s and back to 0 at 0.5 s.
		Assert.Equal(0, neon.material.textureOffset.x);
		Engine.Run(0.3f);
		Assert.Equal(0.2f, neon.material.textureOffset.x);
		Engine.Run(0.2f);
		Assert.Equal(0, neon.material.textureOffset.x);

		// Destroy_Random keeps the object and only sets its renderer, and it can turn on a
		// renderer that started disabled.
		Random.InitState(18); // rolls 2: hidden
		var hidden = Make<Renderer>("Building");
		hidden.gameObject.AddComponent<Destroy_Random>();
		Frames();
		Random.InitState(1); // rolls 3: shown
		var shown = Make<Renderer>("Building");
		shown.enabled = false;
		shown.gameObject.AddComponent<Destroy_Random>();
		Frames();
		Assert.Equal((false, true), (hidden.enabled, shown.enabled));
	}

	[Fact]
	public void Info_blinks_and_ends_shown()
	{
		// Info starts disabled, shows on the first frame, is hidden by 0.5 s and is shown again
		// after 4 s more.
		var image = Make<Image>("Info");
		image.enabled = false;
		image.gameObject.AddComponent<Info>();
		Frames();
		Assert.True(image.enabled);
		Engine.Run(0.5f);
		Assert.False(image.enabled);
		Engine.Run(4);
		Assert.True(image.enabled);
	}

	[Fact]
	public void Controls_check_keeps_only_the_chosen_controls()
	{
		// For each choice only the Controls_Check whose controls match Controller.controls
		// survives its first frame.
		foreach (var chosen in new[] { 1, 0 })
		{
			Controller.controls = chosen;
			var tilt = Make<Controls_Check>("Controls_Tilt");
			tilt.controls = 0;
			var buttons = Make<Controls_Check>("Controls_Buttons");
			buttons.controls = 1;
			Frames();
			Assert.Equal((chosen == 0, chosen == 1), ((bool)tilt, (bool)buttons));
		}
	}

	[Fact]
	public void GPGS_activates_stays_across_loads_and_shows_the_saved_score()
	{
		// The saved score of 77 is reported to the same board that is shown, and the GPGS object
		// survives a level load.
		PlayerPrefs.SetInt("score", 77);
		Make<GPGS>("GPGS");
		Frames();
		Assert.True(PlayGamesPlatform.activated);
		Application.LoadLevel("Levels");
		Frames();
		var gpgs = GameObject.Find("GPGS");
		Assert.True(gpgs);
		gpgs.SendMessage("Login");
		gpgs.SendMessage("ShowLeaderBoard");
		Assert.NotNull(Social.reportedBoard);
		Assert.Equal((77L, Social.reportedBoard), (Social.reportedScore, PlayGamesPlatform.Instance.shownLeaderboard));
	}

	[Fact]
	public void Var_Add_with_full_wipes_the_save_and_adds_money_else_does_nothing()
	{
		// Boot loads the saved 500 into Controller.money first. A plain Var_Add leaves the save
		// alone. With full the level is wiped to 0, and money becomes 500 + 10000000 in both
		// Controller and PlayerPrefs.
		PlayerPrefs.SetInt("money", 500);
		PlayerPrefs.SetInt("level", 4);
		Boot();
		Make<Var_Add>("Var_Add");
		Frames();
		Assert.Equal((500, 4), (PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("level")));
		Make<Var_Add>("Var_Add").full = true;
		Frames();
		Assert.Equal((10000500, 10000500, 0), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("level")));
	}
}
