/*
 * Runs one purchasable locker entry. Each instance stands for one of twenty items, chosen by
 * locker_item_d. Twenty static flags, shared by every instance, mirror the PlayerPrefs keys
 * locker_item_d_01 to locker_item_d_20, where 1 means unlocked. Start reloads all the flags and
 * destroys this button at once if its item is already unlocked. Unlock either charges price from
 * Controller.money or, when money is short, sends a video request; either way it sets the flag,
 * writes all twenty keys back and destroys the button. The audio object used by the paying branch
 * is looked up by name in Start.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Button_Locker_item_d : MonoBehaviour
{
	/// <summary>
	/// Which of the twenty items this button sells, 1 to 20, set per instance. No flag matches any
	/// other value, so Start never removes such a button, and Unlock destroys it without recording
	/// any unlock.
	/// </summary>
	public int locker_item_d = 1;

	/// <summary>
	/// Static flags shared by every instance, one per item. A value of 1 means unlocked, and 0
	/// (what PlayerPrefs.GetInt returns for a missing key) means still locked.
	/// </summary>
	[NonSerialized]
	public static int locker_item_d_01;

	[NonSerialized]
	public static int locker_item_d_02;

	[NonSerialized]
	public static int locker_item_d_03;

	[NonSerialized]
	public static int locker_item_d_04;

	[NonSerialized]
	public static int locker_item_d_05;

	[NonSerialized]
	public static int locker_item_d_06;

	[NonSerialized]
	public static int locker_item_d_07;

	[NonSerialized]
	public static int locker_item_d_08;

	[NonSerialized]
	public static int locker_item_d_09;

	[NonSerialized]
	public static int locker_item_d_10;

	[NonSerialized]
	public static int locker_item_d_11;

	[NonSerialized]
	public static int locker_item_d_12;

	[NonSerialized]
	public static int locker_item_d_13;

	[NonSerialized]
	public static int locker_item_d_14;

	[NonSerialized]
	public static int locker_item_d_15;

	[NonSerialized]
	public static int locker_item_d_16;

	[NonSerialized]
	public static int locker_item_d_17;

	[NonSerialized]
	public static int locker_item_d_18;

	[NonSerialized]
	public static int locker_item_d_19;

	[NonSerialized]
	public static int locker_item_d_20;

	/// <summary>
	/// Cost in the same units as Controller.money. Because it is a float, the subtraction in Unlock
	/// is done in float and the result is truncated back to int.
	/// </summary>
	public float price = 10000f;

	public GameObject audio_controller;

	public GameObject shop_controller;

	public virtual void Start()
	{
		// Scene objects are found by exact name. If none exists the field is null, and the
		// SendMessage call in Unlock's paying branch would then throw.
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
		// Every instance reloads all twenty shared flags, not just its own, so each button in a
		// scene refreshes the same statics from PlayerPrefs when it starts.
		locker_item_d_01 = PlayerPrefs.GetInt("locker_item_d_01");
		locker_item_d_02 = PlayerPrefs.GetInt("locker_item_d_02");
		locker_item_d_03 = PlayerPrefs.GetInt("locker_item_d_03");
		locker_item_d_04 = PlayerPrefs.GetInt("locker_item_d_04");
		locker_item_d_05 = PlayerPrefs.GetInt("locker_item_d_05");
		locker_item_d_06 = PlayerPrefs.GetInt("locker_item_d_06");
		locker_item_d_07 = PlayerPrefs.GetInt("locker_item_d_07");
		locker_item_d_08 = PlayerPrefs.GetInt("locker_item_d_08");
		locker_item_d_09 = PlayerPrefs.GetInt("locker_item_d_09");
		locker_item_d_10 = PlayerPrefs.GetInt("locker_item_d_10");
		locker_item_d_11 = PlayerPrefs.GetInt("locker_item_d_11");
		locker_item_d_12 = PlayerPrefs.GetInt("locker_item_d_12");
		locker_item_d_13 = PlayerPrefs.GetInt("locker_item_d_13");
		locker_item_d_14 = PlayerPrefs.GetInt("locker_item_d_14");
		locker_item_d_15 = PlayerPrefs.GetInt("locker_item_d_15");
		locker_item_d_16 = PlayerPrefs.GetInt("locker_item_d_16");
		locker_item_d_17 = PlayerPrefs.GetInt("locker_item_d_17");
		locker_item_d_18 = PlayerPrefs.GetInt("locker_item_d_18");
		locker_item_d_19 = PlayerPrefs.GetInt("locker_item_d_19");
		locker_item_d_20 = PlayerPrefs.GetInt("locker_item_d_20");
		// Only the flag matching locker_item_d can remove the button, so a bought item's button
		// disappears as soon as the scene starts. For example, locker_item_d 3 with a stored
		// locker_item_d_03 of 1 is destroyed here. Destroy takes effect after the current frame,
		// so the remaining checks still run.
		if (locker_item_d == 1 && locker_item_d_01 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 2 && locker_item_d_02 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 3 && locker_item_d_03 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 4 && locker_item_d_04 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 5 && locker_item_d_05 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 6 && locker_item_d_06 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 7 && locker_item_d_07 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 8 && locker_item_d_08 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 9 && locker_item_d_09 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 10 && locker_item_d_10 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 11 && locker_item_d_11 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 12 && locker_item_d_12 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 13 && locker_item_d_13 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 14 && locker_item_d_14 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 15 && locker_item_d_15 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 16 && locker_item_d_16 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 17 && locker_item_d_17 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 18 && locker_item_d_18 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 19 && locker_item_d_19 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (locker_item_d == 20 && locker_item_d_20 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	/// <summary>
	/// Buys this item; which branch runs depends only on whether Controller.money covers price.
	/// </summary>
	public virtual void Unlock()
	{
		// The test is not-less-than, so money equal to price is enough: with money 10000 and price
		// 10000 the purchase goes through and leaves 0.
		if (!(Controller.money < price))
		{
			// Example: money 12500 with price 10000 leaves 2500, which is saved under the money
			// key right away so the balance survives a restart.
			Controller.money = (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", Controller.money);
			// DontRequireReceiver keeps SendMessage silent when nothing on the audio object has an
			// Audio_Money method.
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
			// Sets only this item's flag; the others keep whatever Start loaded.
			if (locker_item_d == 1)
			{
				locker_item_d_01 = 1;
			}
			if (locker_item_d == 2)
			{
				locker_item_d_02 = 1;
			}
			if (locker_item_d == 3)
			{
				locker_item_d_03 = 1;
			}
			if (locker_item_d == 4)
			{
				locker_item_d_04 = 1;
			}
			if (locker_item_d == 5)
			{
				locker_item_d_05 = 1;
			}
			if (locker_item_d == 6)
			{
				locker_item_d_06 = 1;
			}
			if (locker_item_d == 7)
			{
				locker_item_d_07 = 1;
			}
			if (locker_item_d == 8)
			{
				locker_item_d_08 = 1;
			}
			if (locker_item_d == 9)
			{
				locker_item_d_09 = 1;
			}
			if (locker_item_d == 10)
			{
				locker_item_d_10 = 1;
			}
			if (locker_item_d == 11)
			{
				locker_item_d_11 = 1;
			}
			if (locker_item_d == 12)
			{
				locker_item_d_12 = 1;
			}
			if (locker_item_d == 13)
			{
				locker_item_d_13 = 1;
			}
			if (locker_item_d == 14)
			{
				locker_item_d_14 = 1;
			}
			if (locker_item_d == 15)
			{
				locker_item_d_15 = 1;
			}
			if (locker_item_d == 16)
			{
				locker_item_d_16 = 1;
			}
			if (locker_item_d == 17)
			{
				locker_item_d_17 = 1;
			}
			if (locker_item_d == 18)
			{
				locker_item_d_18 = 1;
			}
			if (locker_item_d == 19)
			{
				locker_item_d_19 = 1;
			}
			if (locker_item_d == 20)
			{
				locker_item_d_20 = 1;
			}
			// All twenty keys are rewritten from the statics, so a flag set by another instance
			// since Start is saved here too.
			PlayerPrefs.SetInt("locker_item_d_01", locker_item_d_01);
			PlayerPrefs.SetInt("locker_item_d_02", locker_item_d_02);
			PlayerPrefs.SetInt("locker_item_d_03", locker_item_d_03);
			PlayerPrefs.SetInt("locker_item_d_04", locker_item_d_04);
			PlayerPrefs.SetInt("locker_item_d_05", locker_item_d_05);
			PlayerPrefs.SetInt("locker_item_d_06", locker_item_d_06);
			PlayerPrefs.SetInt("locker_item_d_07", locker_item_d_07);
			PlayerPrefs.SetInt("locker_item_d_08", locker_item_d_08);
			PlayerPrefs.SetInt("locker_item_d_09", locker_item_d_09);
			PlayerPrefs.SetInt("locker_item_d_10", locker_item_d_10);
			PlayerPrefs.SetInt("locker_item_d_11", locker_item_d_11);
			PlayerPrefs.SetInt("locker_item_d_12", locker_item_d_12);
			PlayerPrefs.SetInt("locker_item_d_13", locker_item_d_13);
			PlayerPrefs.SetInt("locker_item_d_14", locker_item_d_14);
			PlayerPrefs.SetInt("locker_item_d_15", locker_item_d_15);
			PlayerPrefs.SetInt("locker_item_d_16", locker_item_d_16);
			PlayerPrefs.SetInt("locker_item_d_17", locker_item_d_17);
			PlayerPrefs.SetInt("locker_item_d_18", locker_item_d_18);
			PlayerPrefs.SetInt("locker_item_d_19", locker_item_d_19);
			PlayerPrefs.SetInt("locker_item_d_20", locker_item_d_20);
			// Removing the button after saving keeps it from being bought twice in this scene; in
			// later scenes Start removes it.
			UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			// Reached when money is below price. Nothing is charged, the object named in the Find
			// call is asked to show a video, and the item is marked unlocked and saved the same
			// way as in the paying branch. If that object is absent, Find returns null and the
			// chained SendMessage throws before any flag is set.
			print("Show_Video");
			GameObject.Find("HeyZap").SendMessage("Video_Show", SendMessageOptions.DontRequireReceiver);
			if (locker_item_d == 1)
			{
				locker_item_d_01 = 1;
			}
			if (locker_item_d == 2)
			{
				locker_item_d_02 = 1;
			}
			if (locker_item_d == 3)
			{
				locker_item_d_03 = 1;
			}
			if (locker_item_d == 4)
			{
				locker_item_d_04 = 1;
			}
			if (locker_item_d == 5)
			{
				locker_item_d_05 = 1;
			}
			if (locker_item_d == 6)
			{
				locker_item_d_06 = 1;
			}
			if (locker_item_d == 7)
			{
				locker_item_d_07 = 1;
			}
			if (locker_item_d == 8)
			{
				locker_item_d_08 = 1;
			}
			if (locker_item_d == 9)
			{
				locker_item_d_09 = 1;
			}
			if (locker_item_d == 10)
			{
				locker_item_d_10 = 1;
			}
			if (locker_item_d == 11)
			{
				locker_item_d_11 = 1;
			}
			if (locker_item_d == 12)
			{
				locker_item_d_12 = 1;
			}
			if (locker_item_d == 13)
			{
				locker_item_d_13 = 1;
			}
			if (locker_item_d == 14)
			{
				locker_item_d_14 = 1;
			}
			if (locker_item_d == 15)
			{
				locker_item_d_15 = 1;
			}
			if (locker_item_d == 16)
			{
				locker_item_d_16 = 1;
			}
			if (locker_item_d == 17)
			{
				locker_item_d_17 = 1;
			}
			if (locker_item_d == 18)
			{
				locker_item_d_18 = 1;
			}
			if (locker_item_d == 19)
			{
				locker_item_d_19 = 1;
			}
			if (locker_item_d == 20)
			{
				locker_item_d_20 = 1;
			}
			// Saves all twenty keys, the same as the paying branch.
			PlayerPrefs.SetInt("locker_item_d_01", locker_item_d_01);
			PlayerPrefs.SetInt("locker_item_d_02", locker_item_d_02);
			PlayerPrefs.SetInt("locker_item_d_03", locker_item_d_03);
			PlayerPrefs.SetInt("locker_item_d_04", locker_item_d_04);
			PlayerPrefs.SetInt("locker_item_d_05", locker_item_d_05);
			PlayerPrefs.SetInt("locker_item_d_06", locker_item_d_06);
			PlayerPrefs.SetInt("locker_item_d_07", locker_item_d_07);
			PlayerPrefs.SetInt("locker_item_d_08", locker_item_d_08);
			PlayerPrefs.SetInt("locker_item_d_09", locker_item_d_09);
			PlayerPrefs.SetInt("locker_item_d_10", locker_item_d_10);
			PlayerPrefs.SetInt("locker_item_d_11", locker_item_d_11);
			PlayerPrefs.SetInt("locker_item_d_12", locker_item_d_12);
			PlayerPrefs.SetInt("locker_item_d_13", locker_item_d_13);
			PlayerPrefs.SetInt("locker_item_d_14", locker_item_d_14);
			PlayerPrefs.SetInt("locker_item_d_15", locker_item_d_15);
			PlayerPrefs.SetInt("locker_item_d_16", locker_item_d_16);
			PlayerPrefs.SetInt("locker_item_d_17", locker_item_d_17);
			PlayerPrefs.SetInt("locker_item_d_18", locker_item_d_18);
			PlayerPrefs.SetInt("locker_item_d_19", locker_item_d_19);
			PlayerPrefs.SetInt("locker_item_d_20", locker_item_d_20);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
