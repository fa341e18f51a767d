// The start: does the host's part of what Unity and the scenes would do. It builds the boot scene, runs
// frames until the Controller loads "MainMenu", builds the main menu, prints what it shows, then
// presses Escape and ends when the game quits. Progress is kept in PlayerPrefs' file between runs.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static void Main()
	{
		var controller = new GameObject("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		var audio = new GameObject("Audio_Controller");
		audio.AddComponent<AudioSource>();
		audio.AddComponent<Audio_Controller>();
		new GameObject("Shop_Controller").AddComponent<Shop_Controller>().shop = Engine.Prefab("Canvas_Shop");
		new GameObject("HeyZap").AddComponent<HeyZap>();
		new GameObject("GPGS").AddComponent<GPGS>();
		while (Application.loadedLevelName != "MainMenu") Engine.Step(0.02f);

		var menu = new GameObject("Canvas_Main_Menu").AddComponent<Canvas_Main_Menu>();
		menu.menu_next = Engine.Prefab("Canvas_Garage");
		menu.menu_settings = Engine.Prefab("Canvas_Settings");
		var top_bar = new GameObject("Canvas_TopBar").AddComponent<Canvas_TopBar>();
		top_bar.menu_shop = Engine.Prefab("Canvas_Shop");
		top_bar.menu_dailybonus = Engine.Prefab("Canvas_DailyBonus");
		var money = new GameObject("Text_Money");
		money.AddComponent<Text>();
		money.AddComponent<Money_Controller>();
		new GameObject("Rate_Check").AddComponent<Rate_Check>().canvas_rate = Engine.Prefab("Canvas_Rate");
		Engine.Run(0.5f);

		Console.WriteLine("money: " + money.GetComponent<Text>().text);
		Console.WriteLine("bike: " + Controller.player_object + ", level: " + Controller.level);
		Console.WriteLine("music: " + (Controller.music == 0 ? "on" : "off"));
		Console.WriteLine("starts: " + PlayerPrefs.GetInt("played_times"));
		Engine.Press(KeyCode.Escape);
		while (!Engine.quitRequested) Engine.Step(0.02f);
		Console.WriteLine("quit");
	}
}
