/*
 * Locks one game-mode button behind a price and remembers purchases between sessions. Twenty
 * static flags, one per mode number, are loaded from PlayerPrefs in Start and shared by every
 * locker instance. Each instance reads and writes only the flag for its own locker_gamemode
 * number. A locker whose flag is already 1 removes its own object at start. Unlock takes the price
 * from Controller.money, sets the flag, saves everything and removes the object, or plays a
 * refusal sound and asks the shop controller to open when money is short.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Button_Locker_GameMode : MonoBehaviour
{
	/// <summary>
	/// Mode number, set per instance, that picks which of the twenty flags this locker uses; only 1
	/// through 20 match a flag.
	/// </summary>
	public int locker_gamemode = 1;
	/// <summary>
	/// A flag of 1 means bought. PlayerPrefs.GetInt returns 0 for a key never saved, so every mode
	/// starts locked. Because the flags are static, one locker's Unlock is seen by every locker in
	/// the scene.
	/// </summary>
	[NonSerialized]
	public static int locker_gamemode_01;
	[NonSerialized]
	public static int locker_gamemode_02;
	[NonSerialized]
	public static int locker_gamemode_03;
	[NonSerialized]
	public static int locker_gamemode_04;
	[NonSerialized]
	public static int locker_gamemode_05;
	[NonSerialized]
	public static int locker_gamemode_06;
	[NonSerialized]
	public static int locker_gamemode_07;
	[NonSerialized]
	public static int locker_gamemode_08;
	[NonSerialized]
	public static int locker_gamemode_09;
	[NonSerialized]
	public static int locker_gamemode_10;
	[NonSerialized]
	public static int locker_gamemode_11;
	[NonSerialized]
	public static int locker_gamemode_12;
	[NonSerialized]
	public static int locker_gamemode_13;
	[NonSerialized]
	public static int locker_gamemode_14;
	[NonSerialized]
	public static int locker_gamemode_15;
	[NonSerialized]
	public static int locker_gamemode_16;
	[NonSerialized]
	public static int locker_gamemode_17;
	[NonSerialized]
	public static int locker_gamemode_18;
	[NonSerialized]
	public static int locker_gamemode_19;
	[NonSerialized]
	public static int locker_gamemode_20;
	/// <summary>
	/// Cost taken on Unlock, compared as a float against the integer money total.
	/// </summary>
	public float price = 10000;
	/// <summary>
	/// Both controllers are found by name in Start and reached only through messages, so Unlock
	/// needs Start to have run first.
	/// </summary>
	public GameObject audio_controller;
	public GameObject shop_controller;
	
	public virtual void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
		
		// Every locker reloads all twenty keys in its Start, which keeps the shared statics
		// matched to storage however many lockers start.
		locker_gamemode_01 = PlayerPrefs.GetInt("locker_gamemode_01");
		locker_gamemode_02 = PlayerPrefs.GetInt("locker_gamemode_02");
		locker_gamemode_03 = PlayerPrefs.GetInt("locker_gamemode_03");
		locker_gamemode_04 = PlayerPrefs.GetInt("locker_gamemode_04");
		locker_gamemode_05 = PlayerPrefs.GetInt("locker_gamemode_05");
		locker_gamemode_06 = PlayerPrefs.GetInt("locker_gamemode_06");
		locker_gamemode_07 = PlayerPrefs.GetInt("locker_gamemode_07");
		locker_gamemode_08 = PlayerPrefs.GetInt("locker_gamemode_08");
		locker_gamemode_09 = PlayerPrefs.GetInt("locker_gamemode_09");
		locker_gamemode_10 = PlayerPrefs.GetInt("locker_gamemode_10");
		locker_gamemode_11 = PlayerPrefs.GetInt("locker_gamemode_11");
		locker_gamemode_12 = PlayerPrefs.GetInt("locker_gamemode_12");
		locker_gamemode_13 = PlayerPrefs.GetInt("locker_gamemode_13");
		locker_gamemode_14 = PlayerPrefs.GetInt("locker_gamemode_14");
		locker_gamemode_15 = PlayerPrefs.GetInt("locker_gamemode_15");
		locker_gamemode_16 = PlayerPrefs.GetInt("locker_gamemode_16");
		locker_gamemode_17 = PlayerPrefs.GetInt("locker_gamemode_17");
		locker_gamemode_18 = PlayerPrefs.GetInt("locker_gamemode_18");
		locker_gamemode_19 = PlayerPrefs.GetInt("locker_gamemode_19");
		locker_gamemode_20 = PlayerPrefs.GetInt("locker_gamemode_20");
		
		// Only the branch whose number equals locker_gamemode can fire, so at most one Destroy
		// runs. For example, locker_gamemode 3 with a saved flag of 1 removes this object, while a
		// flag of 0 leaves it to be bought. A number outside 1–20 matches no branch and the object
		// stays.
		if (locker_gamemode == 1 && locker_gamemode_01 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 2 && locker_gamemode_02 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 3 && locker_gamemode_03 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 4 && locker_gamemode_04 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 5 && locker_gamemode_05 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 6 && locker_gamemode_06 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 7 && locker_gamemode_07 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 8 && locker_gamemode_08 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 9 && locker_gamemode_09 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 10 && locker_gamemode_10 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 11 && locker_gamemode_11 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 12 && locker_gamemode_12 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 13 && locker_gamemode_13 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 14 && locker_gamemode_14 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 15 && locker_gamemode_15 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 16 && locker_gamemode_16 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 17 && locker_gamemode_17 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 18 && locker_gamemode_18 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 19 && locker_gamemode_19 == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (locker_gamemode == 20 && locker_gamemode_20 == 1)
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Unlock ()
	{
		// Equal money counts as enough. With price 10000, money 10000 buys and leaves 0, and money
		// 9999 takes the else branch. Money 12500 becomes 2500 after the int cast.
		if (!(Controller.money < price))
		{
			Controller.money = (int)(Controller.money - price);
			// The new balance is saved at once, so the deduction lasts across restarts just like
			// the flag saved below.
			PlayerPrefs.SetInt("money", Controller.money);
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
			
			// Sets only the flag for this locker's own number; the others keep what Start loaded
			// or other lockers set.
			if (locker_gamemode == 1)
			locker_gamemode_01 = 1;
			
			if (locker_gamemode == 2)
			locker_gamemode_02 = 1;
			
			if (locker_gamemode == 3)
			locker_gamemode_03 = 1;
			
			if (locker_gamemode == 4)
			locker_gamemode_04 = 1;
			
			if (locker_gamemode == 5)
			locker_gamemode_05 = 1;
			
			if (locker_gamemode == 6)
			locker_gamemode_06 = 1;
			
			if (locker_gamemode == 7)
			locker_gamemode_07 = 1;
			
			if (locker_gamemode == 8)
			locker_gamemode_08 = 1;
			
			if (locker_gamemode == 9)
			locker_gamemode_09 = 1;
			
			if (locker_gamemode == 10)
			locker_gamemode_10 = 1;
			
			if (locker_gamemode == 11)
			locker_gamemode_11 = 1;
			
			if (locker_gamemode == 12)
			locker_gamemode_12 = 1;
			
			if (locker_gamemode == 13)
			locker_gamemode_13 = 1;
			
			if (locker_gamemode == 14)
			locker_gamemode_14 = 1;
			
			if (locker_gamemode == 15)
			locker_gamemode_15 = 1;
			
			if (locker_gamemode == 16)
			locker_gamemode_16 = 1;
			
			if (locker_gamemode == 17)
			locker_gamemode_17 = 1;
			
			if (locker_gamemode == 18)
			locker_gamemode_18 = 1;
			
			if (locker_gamemode == 19)
			locker_gamemode_19 = 1;
			
			if (locker_gamemode == 20)
			locker_gamemode_20 = 1;
			
			// All twenty keys are written, not only the changed one; the rest rewrite the values
			// already held in the shared statics.
			PlayerPrefs.SetInt("locker_gamemode_01", locker_gamemode_01);
			PlayerPrefs.SetInt("locker_gamemode_02", locker_gamemode_02);
			PlayerPrefs.SetInt("locker_gamemode_03", locker_gamemode_03);
			PlayerPrefs.SetInt("locker_gamemode_04", locker_gamemode_04);
			PlayerPrefs.SetInt("locker_gamemode_05", locker_gamemode_05);
			PlayerPrefs.SetInt("locker_gamemode_06", locker_gamemode_06);
			PlayerPrefs.SetInt("locker_gamemode_07", locker_gamemode_07);
			PlayerPrefs.SetInt("locker_gamemode_08", locker_gamemode_08);
			PlayerPrefs.SetInt("locker_gamemode_09", locker_gamemode_09);
			PlayerPrefs.SetInt("locker_gamemode_10", locker_gamemode_10);
			PlayerPrefs.SetInt("locker_gamemode_11", locker_gamemode_11);
			PlayerPrefs.SetInt("locker_gamemode_12", locker_gamemode_12);
			PlayerPrefs.SetInt("locker_gamemode_13", locker_gamemode_13);
			PlayerPrefs.SetInt("locker_gamemode_14", locker_gamemode_14);
			PlayerPrefs.SetInt("locker_gamemode_15", locker_gamemode_15);
			PlayerPrefs.SetInt("locker_gamemode_16", locker_gamemode_16);
			PlayerPrefs.SetInt("locker_gamemode_17", locker_gamemode_17);
			PlayerPrefs.SetInt("locker_gamemode_18", locker_gamemode_18);
			PlayerPrefs.SetInt("locker_gamemode_19", locker_gamemode_19);
			PlayerPrefs.SetInt("locker_gamemode_20", locker_gamemode_20);
			
			// Removing the object after buying matches what Start does for a mode already bought,
			// so the locker looks the same now and on later loads.
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			// Not enough money: nothing is taken or saved, and both messages go through even if no
			// receiver handles them.
			audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller.SendMessage("Open_Shop", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public virtual void Update ()
	{
		// Each frame, the image is hidden while mode 1 is selected and this locker is for mode 5,
		// and shown in every other case. Only the Image component is toggled; the object itself
		// stays active.
		if (Canvas_GameMode.gamemode == 1 && locker_gamemode == 5)
		gameObject.GetComponent<Image>().enabled = false;
		
		else
		gameObject.GetComponent<Image>().enabled = true;
	}
}
