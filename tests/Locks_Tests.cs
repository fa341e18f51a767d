/*
 * Checks the lock buttons that sell one slot of an item or a game mode for money or, for items,
 * for a watched video, and then the game mode menu. Lock adds a lock type known only at run time
 * through a reflected generic AddComponent and sets its slot field, whose name Key derives from
 * the type. Each unlock is checked through money, the played sound, the HeyZap requests, whether
 * the button is destroyed, and the twenty saved flags per lock that Flags reads and Only builds
 * for comparison. GameMode_Menu_Tests places four mode buttons and two way buttons at distinct
 * positions, so a selector's position shows which one is chosen.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Locks_Tests : Scene
{
	/// <summary>
	/// The four item lock types; the game mode lock is added separately because short of money it
	/// opens the shop rather than a video.
	/// </summary>
	static readonly Type[] item_locks = { typeof(Button_Locker_item_b), typeof(Button_Locker_item_c), typeof(Button_Locker_item_d), typeof(Button_Locker_item_e) };
	readonly AudioSource audio;
	readonly HeyZap heyzap;

	public Locks_Tests()
	{
		audio = Audio();
		heyzap = Make<HeyZap>("HeyZap");
		Make<Shop_Controller>("Shop_Controller").shop = Engine.Prefab("Canvas_Shop");
	}

	// The lock's own field and the prefix of its saved flags: "locker_item_b", "locker_gamemode".
	static string Key(Type type) { return type == typeof(Button_Locker_GameMode) ? "locker_gamemode" : "locker_" + type.Name.Substring("Button_Locker_".Length); }

	static MonoBehaviour Lock(Type type, int slot)
	{
		var go = new GameObject(type.Name);
		go.AddComponent<Image>();
		// AddComponent<T> is generic, so for a Type known only at run time it is closed with
		// MakeGenericMethod and invoked on the object.
		var button = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
		// For Button_Locker_item_b this sets the field locker_item_b to the slot.
		type.GetField(Key(type)).SetValue(button, slot);
		return button;
	}

	/// <summary>
	/// Reads keys _01 to _20, such as locker_item_b_03; a key never saved reads 0 from
	/// PlayerPrefs.GetInt.
	/// </summary>
	static int[] Flags(Type type) { return Enumerable.Range(1, 20).Select(i => PlayerPrefs.GetInt($"{Key(type)}_{i:00}")).ToArray(); }
	/// <summary>
	/// Only(3) gives twenty entries with a 1 at position 3; Only() gives twenty zeros.
	/// </summary>
	static int[] Only(params int[] slots) { return Enumerable.Range(1, 20).Select(i => slots.Contains(i) ? 1 : 0).ToArray(); }

	[Fact]
	public void Item_locks_sell_their_slot_for_money_save_the_flags_go_and_stay_gone()
	{
		// Four unlocks at 10000 each leave exactly 1, so each lock charged once and none fell back
		// to a video.
		Controller.money = 4 * 10000 + 1;
		var locks = item_locks.Select(type => Lock(type, 3)).ToArray();
		Frames();
		foreach (var button in locks)
		{
			audio.played = null;
			button.SendMessage("Unlock");
			Assert.Equal("money", Played(audio));
		}
		Frames();
		Assert.Equal((1, 1), (Controller.money, PlayerPrefs.GetInt("money")));
		Assert.All(locks, button => Assert.False(button));
		Assert.All(item_locks, type => Assert.Equal(Only(3), Flags(type)));
		Assert.Empty(heyzap.asked);

		// New buttons for the already bought slot 3 must destroy themselves on start while slot 4
		// stays, giving false, true for each of the four types.
		var again = item_locks.SelectMany(type => new[] { Lock(type, 3), Lock(type, 4) }).ToArray();
		Frames();
		Assert.Equal(Enumerable.Repeat(new[] { false, true }, 4).SelectMany(x => x), again.Select(button => (bool)button));
	}

	[Fact]
	public void Equal_money_buys_an_item_lock_and_short_of_money_one_opens_free_for_a_video()
	{
		// Exactly one price: the first lock leaves 0, so the second can't be bought and goes to
		// the video.
		Controller.money = 10000;
		var bought = Lock(typeof(Button_Locker_item_b), 1);
		var watched = Lock(typeof(Button_Locker_item_d), 1);
		Frames();
		bought.SendMessage("Unlock");
		Assert.Equal(0, Controller.money);
		Assert.Empty(heyzap.asked);
		watched.SendMessage("Unlock");
		Frames();
		Assert.Equal(new[] { "Video_Show" }, heyzap.asked);
		Assert.Equal(0, Controller.money);
		Assert.Equal(Only(1), Flags(typeof(Button_Locker_item_d)));
		Assert.False(watched);
	}

	[Fact]
	public void Each_slot_of_each_lock_unlocks_and_removes_only_itself_bought_or_watched()
	{
		// Each item lock runs both paths, bought with 10000 and watched with 0; the game mode lock
		// runs only the bought path.
		foreach (var type in item_locks.Append(typeof(Button_Locker_GameMode)))
			foreach (var paid in type == typeof(Button_Locker_GameMode) ? new[] { true } : new[] { true, false })
			{
				// Cleared per path so that flags saved in the previous run don't count.
				PlayerPrefs.DeleteAll();
				for (int slot = 1; slot <= 20; slot++)
				{
					Controller.money = paid ? 10000 : 0;
					var button = Lock(type, slot);
					Frames();
					Assert.True(button);
					button.SendMessage("Unlock");
					// Slots are unlocked in ascending order, so after slot n the flags read 1 for
					// slots 1 to n and 0 above.
					Assert.Equal(Only(Enumerable.Range(1, slot).ToArray()), Flags(type));
					Assert.Equal(0, Controller.money);
					var again = Lock(type, slot);
					Frames();
					// Both the pressed button and a new one made for the same slot must be gone.
					Assert.False(button || again);
				}
			}
	}

	[Fact]
	public void A_game_mode_lock_sells_its_mode_for_money_and_goes()
	{
		// 15000 less the price leaves 5000, so a mode costs 10000 here.
		Controller.money = 15000;
		var button = Lock(typeof(Button_Locker_GameMode), 2);
		Frames();
		button.SendMessage("Unlock");
		Frames();
		Assert.Equal((5000, 5000), (Controller.money, PlayerPrefs.GetInt("money")));
		Assert.Equal("money", Played(audio));
		Assert.Equal(Only(2), Flags(typeof(Button_Locker_GameMode)));
		Assert.False(button);
	}

	[Fact]
	public void Short_of_money_a_game_mode_lock_refuses_opens_the_shop_and_stays()
	{
		// One short of the 10000 price.
		Controller.money = 9999;
		var button = Lock(typeof(Button_Locker_GameMode), 2);
		Frames();
		button.SendMessage("Unlock");
		Assert.Equal("cant", Played(audio));
		// The shop is looked for only after 0.4 s of running.
		Engine.Run(0.4f);
		Assert.True(GameObject.Find("menu_shop"));
		Assert.True(button);
		Assert.Equal(9999, Controller.money);
		Assert.Equal(Only(), Flags(typeof(Button_Locker_GameMode)));
		Assert.Empty(heyzap.asked);
	}

	[Fact]
	public void The_mode_5_lock_hides_its_image_in_mode_1_only()
	{
		var five = Lock(typeof(Button_Locker_GameMode), 5).GetComponent<Image>();
		var three = Lock(typeof(Button_Locker_GameMode), 3).GetComponent<Image>();
		// Mode 1 hides the lock for mode 5 while the lock for mode 3 keeps its image; mode 2 shows
		// both.
		Canvas_GameMode.gamemode = 1;
		Frames();
		Assert.Equal((false, true), (five.enabled, three.enabled));
		Canvas_GameMode.gamemode = 2;
		Frames();
		Assert.Equal((true, true), (five.enabled, three.enabled));
	}
}

public class GameMode_Menu_Tests : Scene
{
	readonly Canvas_GameMode menu;
	readonly Button_GameMode[] modes;
	readonly Button_Way[] ways;
	readonly Transform mode_selector;
	readonly Image way_selector;

	public GameMode_Menu_Tests()
	{
		Audio();
		menu = Make<Canvas_GameMode>("Canvas_GameMode");
		menu.loading = Engine.Prefab("Loading");
		menu.menu_next = Engine.Prefab("Canvas_City");
		menu.menu_back = Engine.Prefab("Canvas_Garage");
		// Mode i sits at y = -i and way i at x = i, y = -5, so no two buttons share a position.
		modes = Enumerable.Range(1, 4).Select(i =>
		{
			var button = Make<Button_GameMode>($"Button_GameMode_{i:00}");
			(button.gamemode, button.transform.position) = (i, new Vector3(0, -i, 0));
			return button;
		}).ToArray();
		ways = Enumerable.Range(1, 2).Select(i =>
		{
			var button = Make<Image>($"Button_Way_{i:00}").gameObject.AddComponent<Button_Way>();
			(button.way, button.transform.position) = (i, new Vector3(i, -5, 0));
			return button;
		}).ToArray();
		mode_selector = Make<GameMode_Selector_GameMode>("Selector_GameMode").transform;
		way_selector = Make<Image>("Selector_Way");
		way_selector.gameObject.AddComponent<GameMode_Selector_Way>();
	}

	/// <summary>
	/// True only when the way selector and both way buttons show their images.
	/// </summary>
	bool Way_shown() { return way_selector.enabled && ways.All(button => button.GetComponent<Image>().enabled); }

	[Fact]
	public void Saved_mode_and_way_load_the_buttons_change_and_save_them_and_the_selectors_follow()
	{
		// Saved before the first frame, so the menu's start must read them into the statics.
		PlayerPrefs.SetInt("gamemode", 3);
		PlayerPrefs.SetInt("way", 2);
		Frames();
		Assert.Equal((3, 2), (Canvas_GameMode.gamemode, Canvas_GameMode.way));
		Assert.Equal((modes[2].transform.position, ways[1].transform.position), (mode_selector.position, way_selector.transform.position));
		Assert.True(Way_shown());

		modes[1].SendMessage("Click");
		ways[0].SendMessage("Click");
		Frames();
		Assert.Equal((2, 1), (PlayerPrefs.GetInt("gamemode"), PlayerPrefs.GetInt("way")));
		Assert.Equal((modes[1].transform.position, ways[0].transform.position), (mode_selector.position, way_selector.transform.position));

		// With mode 2 chosen, Next opens menu_next and no loading screen.
		menu.SendMessage("Next");
		Frames();
		Assert.True(GameObject.Find("Canvas_City(Clone)"));
		Assert.False(GameObject.Find("Loading(Clone)"));
		Assert.False(menu);
	}

	[Fact]
	public void Nothing_saved_reads_mode_1_and_way_1_which_hide_the_way_and_go_straight_to_loading()
	{
		(Canvas_GameMode.gamemode, Canvas_GameMode.way) = (4, 2);
		// The statics start at 4 and 2, so reading 1 and 1 shows they were loaded from empty
		// prefs.
		Frames();
		Assert.Equal((1, 1), (Canvas_GameMode.gamemode, Canvas_GameMode.way));
		Assert.Equal(modes[0].transform.position, mode_selector.position);
		Assert.False(way_selector.enabled || ways.Any(button => button.GetComponent<Image>().enabled));

		// In mode 1 Next goes to the loading screen instead of menu_next.
		menu.SendMessage("Next");
		Frames();
		Assert.True(GameObject.Find("Loading(Clone)"));
		Assert.False(GameObject.Find("Canvas_City(Clone)"));
		Assert.False(menu);
	}

	[Theory, InlineData(false), InlineData(true)]
	public void Back_or_Escape_opens_the_back_menu_in_place_of_the_game_mode_menu(bool escape)
	{
		Frames();
		if (escape) Engine.Press(KeyCode.Escape);
		else menu.SendMessage("Back");
		Frames();
		Assert.True(GameObject.Find("Canvas_Garage(Clone)"));
		Assert.False(menu);
	}
}
