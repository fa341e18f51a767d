/*
 * Tests the rating prompt. The constructor builds the Canvas_Rate prefab with five numbered stars,
 * and each star holds the shared yellow and grey sprites. Start_Scene starts the main menu anew,
 * and the engine runs on either side of the prompt's delay. The count of starts is kept in
 * PlayerPrefs as played_times. New_Run resets only the Rate_Check statics, so anything saved in
 * PlayerPrefs carries into the next run.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Rating_Tests : Scene
{
	readonly GameObject canvas_rate = Engine.Prefab("Canvas_Rate");
	readonly Sprite yellow = new Sprite(), grey = new Sprite();

	public Rating_Tests()
	{
		New_Run();
		for (int i = 1; i <= 5; i++)
		{
			var star = Engine.Prefab("Star_" + i, canvas_rate);
			star.AddComponent<Image>();
			var rate_star = star.AddComponent<Rate_Star>();
			rate_star.star = i;
			rate_star.star_yellow = yellow;
			rate_star.star_grey = grey;
		}
	}

	// The statics start over, as in a new run of the game.
	static void New_Run()
	{
		Rate_Check.first_time = 0;
		Rate_Check.rated = 0;
		Rate_Check.stars = 4;
	}

	// The scene holding Rate_Check starts anew.
	void Start_Scene()
	{
		Application.LoadLevel("MainMenu");
		Frames();
		// One frame passes so the level load goes through before Rate_Check is made and given the
		// prefab to show.
		Make<Rate_Check>("Rate_Check").canvas_rate = canvas_rate;
	}

	/// <summary>
	/// The prompt counts as shown once a clone of the prefab exists.
	/// </summary>
	static bool Asked { get { return GameObject.Find("Canvas_Rate(Clone)"); } }

	static Sprite[] Stars()
	{
		return Enumerable.Range(1, 5).Select(i => GameObject.Find("Star_" + i).GetComponent<Image>().sprite).ToArray();
	}

	[Fact]
	public void Rating_is_asked_from_the_third_start_once_per_run()
	{
		// The first two starts still show nothing after more than a second.
		for (int start = 1; start <= 2; start++)
		{
			Start_Scene();
			Engine.Run(1.2f);
			Assert.False(Asked);
		}
		Start_Scene();
		// On the third start the prompt comes between 0.9 s and 1.1 s.
		Engine.Run(0.9f);
		Assert.False(Asked);
		Engine.Run(0.2f);
		Assert.True(Asked);
		Assert.Equal(3, PlayerPrefs.GetInt("played_times"));

		// A fourth start in the same run doesn't ask again.
		Start_Scene();
		Engine.Run(1.2f);
		Assert.False(Asked);
	}

	[Fact]
	public void A_star_rates_for_good_and_four_or_more_opens_the_store()
	{
		// Two saved starts make this start the third, so the prompt appears.
		PlayerPrefs.SetInt("played_times", 2);
		Start_Scene();
		Engine.Run(1.2f);
		// Two stars light the first two and save rated as 1 without opening the store.
		GameObject.Find("Star_2").SendMessage("Star");
		Frames();
		Assert.Equal(new[] { yellow, yellow, grey, grey, grey }, Stars());
		Assert.Null(Engine.openedURL);
		Assert.Equal(1, PlayerPrefs.GetInt("rated"));

		GameObject.Find("Star_4").SendMessage("Star");
		Frames();
		Assert.Equal(new[] { yellow, yellow, yellow, yellow, grey }, Stars());
		Assert.NotNull(Engine.openedURL);

		// The statics reset, yet no prompt comes, since the rating was saved in PlayerPrefs.
		New_Run();
		Start_Scene();
		Engine.Run(1.2f);
		Assert.False(Asked);
	}
}
