/*
 * Tests the shop opener, the top bar and the two loading screens. The HeyZap object records each
 * ad request in asked, and Audio supplies the click sounds. Each delay is checked by running the
 * engine to just before it and then just past it.
 */
using UnityEngine;
using Xunit;

public class Shop_Tests : Scene
{
	readonly HeyZap heyzap;

	public Shop_Tests()
	{
		Audio();
		heyzap = Make<HeyZap>("HeyZap");
	}

	[Fact]
	public void Open_Shop_makes_one_shop_menu_and_waits_before_opening_again()
	{
		var shops = Make<Shop_Controller>("Shop_Controller");
		shops.shop = Prefab<Canvas_Shop>("Canvas_Shop").gameObject;
		Frames();
		// Open_Shop clears can_open at once. The menu_shop appears under the controller between
		// 0.36 s and 0.42 s and raises the layer to 1. can_open returns between 0.76 s and 0.82 s.
		shops.SendMessage("Open_Shop");
		Assert.False(shops.can_open);
		Engine.Run(0.36f);
		Assert.False(GameObject.Find("menu_shop"));
		Engine.Run(0.06f);
		var menu = GameObject.Find("menu_shop");
		Assert.Equal(shops.transform, menu.transform.parent);
		Assert.Equal(1, Canvas_Main_Menu.canvas_layer);
		Engine.Run(0.34f);
		Assert.False(shops.can_open);
		Engine.Run(0.06f);
		Assert.True(shops.can_open);

		shops.SendMessage("Open_Shop");
		Engine.Run(0.5f);
		// Close on the menu lowers the layer to 0 and removes it.
		menu.SendMessage("Close");
		Frames();
		Assert.Equal(0, Canvas_Main_Menu.canvas_layer);
		Assert.False(GameObject.Find("menu_shop"));
	}

	[Fact]
	public void Top_bar_opens_the_shop_the_ad_and_the_daily_bonus()
	{
		var bar = Make<Canvas_TopBar>("Canvas_TopBar");
		bar.menu_shop = Prefab<Canvas_Shop>("Canvas_Shop").gameObject;
		bar.menu_dailybonus = Engine.Prefab("Canvas_DailyBonus");
		Frames();
		bar.SendMessage("Shop");
		// All three buttons are pressed in one frame: the shop raises the layer, one ad is asked
		// for and the daily bonus clone appears.
		bar.SendMessage("watchandget");
		bar.SendMessage("DailyBonus");
		Frames();
		Assert.Equal(1, Canvas_Main_Menu.canvas_layer);
		Assert.Equal(new[] { "Show" }, heyzap.asked);
		Assert.True(GameObject.Find("Canvas_DailyBonus(Clone)"));

		// Escape closes the shop and lowers the layer back to 0.
		Engine.Press(KeyCode.Escape);
		Frames();
		Assert.Equal(0, Canvas_Main_Menu.canvas_layer);
		Assert.False(GameObject.Find("Canvas_Shop(Clone)"));
	}

	[Fact]
	public void Loading_loads_the_levels_after_2_s()
	{
		Make<Loading_Start>("Loading");
		// The levels load between 1.9 s and 2.1 s.
		Engine.Run(1.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Levels", Application.loadedLevelName);
	}

	[Fact]
	public void Loading_after_a_restart_shows_an_ad_after_1_s_then_loads()
	{
		Make<Loading_Restart>("Loading");
		// The ad is asked for between 0.9 s and 1.1 s, and the levels are loaded by 2.1 s.
		Engine.Run(0.9f);
		Assert.Empty(heyzap.asked);
		Engine.Run(0.2f);
		Assert.Equal(new[] { "Show" }, heyzap.asked);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(1.0f);
		Assert.Equal("Levels", Application.loadedLevelName);
	}
}
