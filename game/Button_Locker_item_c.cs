/*
 * Sells one of twenty unlockable items and hides its button once the item is owned. Each
 * instance's locker_item_c picks which of the twenty static flags it owns, and all instances share
 * those flags. Start reloads every flag from PlayerPrefs and destroys this button if its own flag
 * is 1. Unlock then takes one of two paths. If money covers the price, it deducts and saves the
 * money, plays a sound, sets the flag, saves all twenty flags and destroys the button. Otherwise
 * it sends a message to another object by name and still sets and saves the flag, then destroys
 * the button.
 */
using System;
using UnityEngine;
[Serializable]
public class Button_Locker_item_c : MonoBehaviour
{
	/// <summary>
	/// Has an empty body, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}

	/// <summary>
	/// Index from 1 to 20 naming the static flag this button owns. With any other value no branch
	/// matches, so Start never destroys the button and Unlock sets no flag, though it still charges
	/// or messages, saves and destroys.
	/// </summary>
	public int locker_item_c;

	/// <summary>
	/// The twenty static flags are shared by every instance, and a value of 1 means the item is
	/// owned. Start overwrites them from PlayerPrefs, and Unlock sets one to 1 and writes them all
	/// back.
	/// </summary>
	[NonSerialized]
	public static int locker_item_c_01;

	[NonSerialized]
	public static int locker_item_c_02;

	[NonSerialized]
	public static int locker_item_c_03;

	[NonSerialized]
	public static int locker_item_c_04;

	[NonSerialized]
	public static int locker_item_c_05;

	[NonSerialized]
	public static int locker_item_c_06;

	[NonSerialized]
	public static int locker_item_c_07;

	[NonSerialized]
	public static int locker_item_c_08;

	[NonSerialized]
	public static int locker_item_c_09;

	[NonSerialized]
	public static int locker_item_c_10;

	[NonSerialized]
	public static int locker_item_c_11;

	[NonSerialized]
	public static int locker_item_c_12;

	[NonSerialized]
	public static int locker_item_c_13;

	[NonSerialized]
	public static int locker_item_c_14;

	[NonSerialized]
	public static int locker_item_c_15;

	[NonSerialized]
	public static int locker_item_c_16;

	[NonSerialized]
	public static int locker_item_c_17;

	[NonSerialized]
	public static int locker_item_c_18;

	[NonSerialized]
	public static int locker_item_c_19;

	[NonSerialized]
	public static int locker_item_c_20;

	/// <summary>
	/// Compared against Controller.money in Unlock and subtracted from it when the player can
	/// afford the item.
	/// </summary>
	public float price;

	/// <summary>
	/// Filled by name in Start. If no object has that name it stays null, and the SendMessage call
	/// in Unlock's paid path throws.
	/// </summary>
	public GameObject audio_controller;

	/// <summary>
	/// Filled by name in Start.
	/// </summary>
	public GameObject shop_controller;

	/// <summary>
	/// Sets the defaults of flag 1 and a price of 10000. Values serialized on a scene instance
	/// replace these before Start runs.
	/// </summary>
	public Button_Locker_item_c()
	{
		this.locker_item_c = 1;
		this.price = 10000f;
	}

	/// <summary>
	/// Starts every shared flag at 0 before any Start reloads them from saved data.
	/// </summary>
	static Button_Locker_item_c()
	{
		Button_Locker_item_c.locker_item_c_01 = 0;
		Button_Locker_item_c.locker_item_c_02 = 0;
		Button_Locker_item_c.locker_item_c_03 = 0;
		Button_Locker_item_c.locker_item_c_04 = 0;
		Button_Locker_item_c.locker_item_c_05 = 0;
		Button_Locker_item_c.locker_item_c_06 = 0;
		Button_Locker_item_c.locker_item_c_07 = 0;
		Button_Locker_item_c.locker_item_c_08 = 0;
		Button_Locker_item_c.locker_item_c_09 = 0;
		Button_Locker_item_c.locker_item_c_10 = 0;
		Button_Locker_item_c.locker_item_c_11 = 0;
		Button_Locker_item_c.locker_item_c_12 = 0;
		Button_Locker_item_c.locker_item_c_13 = 0;
		Button_Locker_item_c.locker_item_c_14 = 0;
		Button_Locker_item_c.locker_item_c_15 = 0;
		Button_Locker_item_c.locker_item_c_16 = 0;
		Button_Locker_item_c.locker_item_c_17 = 0;
		Button_Locker_item_c.locker_item_c_18 = 0;
		Button_Locker_item_c.locker_item_c_19 = 0;
		Button_Locker_item_c.locker_item_c_20 = 0;
	}

	/// <summary>
	/// Unity calls Start once per instance, so every button re-reads all twenty flags, and the
	/// statics match the stored values after each load.
	/// </summary>
	public virtual void Start()
	{
		this.audio_controller = GameObject.Find("Audio_Controller");
		this.shop_controller = GameObject.Find("Shop_Controller");
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so an item never bought
		// reads as not owned.
		Button_Locker_item_c.locker_item_c_01 = PlayerPrefs.GetInt("locker_item_c_01");
		Button_Locker_item_c.locker_item_c_02 = PlayerPrefs.GetInt("locker_item_c_02");
		Button_Locker_item_c.locker_item_c_03 = PlayerPrefs.GetInt("locker_item_c_03");
		Button_Locker_item_c.locker_item_c_04 = PlayerPrefs.GetInt("locker_item_c_04");
		Button_Locker_item_c.locker_item_c_05 = PlayerPrefs.GetInt("locker_item_c_05");
		Button_Locker_item_c.locker_item_c_06 = PlayerPrefs.GetInt("locker_item_c_06");
		Button_Locker_item_c.locker_item_c_07 = PlayerPrefs.GetInt("locker_item_c_07");
		Button_Locker_item_c.locker_item_c_08 = PlayerPrefs.GetInt("locker_item_c_08");
		Button_Locker_item_c.locker_item_c_09 = PlayerPrefs.GetInt("locker_item_c_09");
		Button_Locker_item_c.locker_item_c_10 = PlayerPrefs.GetInt("locker_item_c_10");
		Button_Locker_item_c.locker_item_c_11 = PlayerPrefs.GetInt("locker_item_c_11");
		Button_Locker_item_c.locker_item_c_12 = PlayerPrefs.GetInt("locker_item_c_12");
		Button_Locker_item_c.locker_item_c_13 = PlayerPrefs.GetInt("locker_item_c_13");
		Button_Locker_item_c.locker_item_c_14 = PlayerPrefs.GetInt("locker_item_c_14");
		Button_Locker_item_c.locker_item_c_15 = PlayerPrefs.GetInt("locker_item_c_15");
		Button_Locker_item_c.locker_item_c_16 = PlayerPrefs.GetInt("locker_item_c_16");
		Button_Locker_item_c.locker_item_c_17 = PlayerPrefs.GetInt("locker_item_c_17");
		Button_Locker_item_c.locker_item_c_18 = PlayerPrefs.GetInt("locker_item_c_18");
		Button_Locker_item_c.locker_item_c_19 = PlayerPrefs.GetInt("locker_item_c_19");
		Button_Locker_item_c.locker_item_c_20 = PlayerPrefs.GetInt("locker_item_c_20");
		// Each check pairs one index with one flag. For example, with locker_item_c set to 3 and a
		// saved locker_item_c_03 of 1, only the third check passes and the button is removed.
		// Destroy takes effect at the end of the frame, so the later checks still run harmlessly.
		if (this.locker_item_c == 1 && Button_Locker_item_c.locker_item_c_01 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 2 && Button_Locker_item_c.locker_item_c_02 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 3 && Button_Locker_item_c.locker_item_c_03 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 4 && Button_Locker_item_c.locker_item_c_04 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 5 && Button_Locker_item_c.locker_item_c_05 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 6 && Button_Locker_item_c.locker_item_c_06 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 7 && Button_Locker_item_c.locker_item_c_07 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 8 && Button_Locker_item_c.locker_item_c_08 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 9 && Button_Locker_item_c.locker_item_c_09 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 10 && Button_Locker_item_c.locker_item_c_10 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 11 && Button_Locker_item_c.locker_item_c_11 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 12 && Button_Locker_item_c.locker_item_c_12 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 13 && Button_Locker_item_c.locker_item_c_13 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 14 && Button_Locker_item_c.locker_item_c_14 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 15 && Button_Locker_item_c.locker_item_c_15 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 16 && Button_Locker_item_c.locker_item_c_16 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 17 && Button_Locker_item_c.locker_item_c_17 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 18 && Button_Locker_item_c.locker_item_c_18 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 19 && Button_Locker_item_c.locker_item_c_19 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.locker_item_c == 20 && Button_Locker_item_c.locker_item_c_20 == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}

	/// <summary>
	/// Nothing here calls Unlock. The check below on Controller.money chooses between the paid path
	/// and the message path, and both end by destroying this button.
	/// </summary>
	public virtual void Unlock()
	{
		// Passes when money is at least the price. With money 12500 and price 10000 the paid path
		// runs, and with money 9999 the else path runs.
		if (!(Controller.money < this.price))
		{
			// The subtraction runs in float and is truncated to int, so 12500 - 10000f gives 2500.
			Controller.money = (int)(Controller.money - this.price);
			// Saves the new balance right away, before the flag is set.
			PlayerPrefs.SetInt("money", Controller.money);
			// DontRequireReceiver keeps the send from logging an error when no component handles
			// Audio_Money.
			this.audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
			// Only the branch whose number equals locker_item_c sets a flag, so at most one flag
			// changes per call.
			if (this.locker_item_c == 1)
			{
				Button_Locker_item_c.locker_item_c_01 = 1;
			}
			if (this.locker_item_c == 2)
			{
				Button_Locker_item_c.locker_item_c_02 = 1;
			}
			if (this.locker_item_c == 3)
			{
				Button_Locker_item_c.locker_item_c_03 = 1;
			}
			if (this.locker_item_c == 4)
			{
				Button_Locker_item_c.locker_item_c_04 = 1;
			}
			if (this.locker_item_c == 5)
			{
				Button_Locker_item_c.locker_item_c_05 = 1;
			}
			if (this.locker_item_c == 6)
			{
				Button_Locker_item_c.locker_item_c_06 = 1;
			}
			if (this.locker_item_c == 7)
			{
				Button_Locker_item_c.locker_item_c_07 = 1;
			}
			if (this.locker_item_c == 8)
			{
				Button_Locker_item_c.locker_item_c_08 = 1;
			}
			if (this.locker_item_c == 9)
			{
				Button_Locker_item_c.locker_item_c_09 = 1;
			}
			if (this.locker_item_c == 10)
			{
				Button_Locker_item_c.locker_item_c_10 = 1;
			}
			if (this.locker_item_c == 11)
			{
				Button_Locker_item_c.locker_item_c_11 = 1;
			}
			if (this.locker_item_c == 12)
			{
				Button_Locker_item_c.locker_item_c_12 = 1;
			}
			if (this.locker_item_c == 13)
			{
				Button_Locker_item_c.locker_item_c_13 = 1;
			}
			if (this.locker_item_c == 14)
			{
				Button_Locker_item_c.locker_item_c_14 = 1;
			}
			if (this.locker_item_c == 15)
			{
				Button_Locker_item_c.locker_item_c_15 = 1;
			}
			if (this.locker_item_c == 16)
			{
				Button_Locker_item_c.locker_item_c_16 = 1;
			}
			if (this.locker_item_c == 17)
			{
				Button_Locker_item_c.locker_item_c_17 = 1;
			}
			if (this.locker_item_c == 18)
			{
				Button_Locker_item_c.locker_item_c_18 = 1;
			}
			if (this.locker_item_c == 19)
			{
				Button_Locker_item_c.locker_item_c_19 = 1;
			}
			if (this.locker_item_c == 20)
			{
				Button_Locker_item_c.locker_item_c_20 = 1;
			}
			// Writes all twenty keys, not only the changed one. The others are written back with
			// the values loaded in Start or set by other buttons.
			PlayerPrefs.SetInt("locker_item_c_01", Button_Locker_item_c.locker_item_c_01);
			PlayerPrefs.SetInt("locker_item_c_02", Button_Locker_item_c.locker_item_c_02);
			PlayerPrefs.SetInt("locker_item_c_03", Button_Locker_item_c.locker_item_c_03);
			PlayerPrefs.SetInt("locker_item_c_04", Button_Locker_item_c.locker_item_c_04);
			PlayerPrefs.SetInt("locker_item_c_05", Button_Locker_item_c.locker_item_c_05);
			PlayerPrefs.SetInt("locker_item_c_06", Button_Locker_item_c.locker_item_c_06);
			PlayerPrefs.SetInt("locker_item_c_07", Button_Locker_item_c.locker_item_c_07);
			PlayerPrefs.SetInt("locker_item_c_08", Button_Locker_item_c.locker_item_c_08);
			PlayerPrefs.SetInt("locker_item_c_09", Button_Locker_item_c.locker_item_c_09);
			PlayerPrefs.SetInt("locker_item_c_10", Button_Locker_item_c.locker_item_c_10);
			PlayerPrefs.SetInt("locker_item_c_11", Button_Locker_item_c.locker_item_c_11);
			PlayerPrefs.SetInt("locker_item_c_12", Button_Locker_item_c.locker_item_c_12);
			PlayerPrefs.SetInt("locker_item_c_13", Button_Locker_item_c.locker_item_c_13);
			PlayerPrefs.SetInt("locker_item_c_14", Button_Locker_item_c.locker_item_c_14);
			PlayerPrefs.SetInt("locker_item_c_15", Button_Locker_item_c.locker_item_c_15);
			PlayerPrefs.SetInt("locker_item_c_16", Button_Locker_item_c.locker_item_c_16);
			PlayerPrefs.SetInt("locker_item_c_17", Button_Locker_item_c.locker_item_c_17);
			PlayerPrefs.SetInt("locker_item_c_18", Button_Locker_item_c.locker_item_c_18);
			PlayerPrefs.SetInt("locker_item_c_19", Button_Locker_item_c.locker_item_c_19);
			PlayerPrefs.SetInt("locker_item_c_20", Button_Locker_item_c.locker_item_c_20);
			// Removes the button so the same item cannot be bought again in this scene, and Start
			// removes it on later loads.
			UnityEngine.Object.Destroy(this.gameObject);
		}
		else
		{
			// Runs when money is below the price. Money is neither checked again nor changed here,
			// and print writes the text to the Unity log.
			MonoBehaviour.print("Show_Video");
			// GameObject.Find returns null when no object has that name, and the SendMessage call
			// would then throw before any flag is set. The send returns without waiting for any
			// outcome.
			GameObject.Find("HeyZap").SendMessage("Video_Show", SendMessageOptions.DontRequireReceiver);
			// Sets the same flag as the paid path, right after the message is sent, so the item
			// counts as owned whether or not money was spent.
			if (this.locker_item_c == 1)
			{
				Button_Locker_item_c.locker_item_c_01 = 1;
			}
			if (this.locker_item_c == 2)
			{
				Button_Locker_item_c.locker_item_c_02 = 1;
			}
			if (this.locker_item_c == 3)
			{
				Button_Locker_item_c.locker_item_c_03 = 1;
			}
			if (this.locker_item_c == 4)
			{
				Button_Locker_item_c.locker_item_c_04 = 1;
			}
			if (this.locker_item_c == 5)
			{
				Button_Locker_item_c.locker_item_c_05 = 1;
			}
			if (this.locker_item_c == 6)
			{
				Button_Locker_item_c.locker_item_c_06 = 1;
			}
			if (this.locker_item_c == 7)
			{
				Button_Locker_item_c.locker_item_c_07 = 1;
			}
			if (this.locker_item_c == 8)
			{
				Button_Locker_item_c.locker_item_c_08 = 1;
			}
			if (this.locker_item_c == 9)
			{
				Button_Locker_item_c.locker_item_c_09 = 1;
			}
			if (this.locker_item_c == 10)
			{
				Button_Locker_item_c.locker_item_c_10 = 1;
			}
			if (this.locker_item_c == 11)
			{
				Button_Locker_item_c.locker_item_c_11 = 1;
			}
			if (this.locker_item_c == 12)
			{
				Button_Locker_item_c.locker_item_c_12 = 1;
			}
			if (this.locker_item_c == 13)
			{
				Button_Locker_item_c.locker_item_c_13 = 1;
			}
			if (this.locker_item_c == 14)
			{
				Button_Locker_item_c.locker_item_c_14 = 1;
			}
			if (this.locker_item_c == 15)
			{
				Button_Locker_item_c.locker_item_c_15 = 1;
			}
			if (this.locker_item_c == 16)
			{
				Button_Locker_item_c.locker_item_c_16 = 1;
			}
			if (this.locker_item_c == 17)
			{
				Button_Locker_item_c.locker_item_c_17 = 1;
			}
			if (this.locker_item_c == 18)
			{
				Button_Locker_item_c.locker_item_c_18 = 1;
			}
			if (this.locker_item_c == 19)
			{
				Button_Locker_item_c.locker_item_c_19 = 1;
			}
			if (this.locker_item_c == 20)
			{
				Button_Locker_item_c.locker_item_c_20 = 1;
			}
			// Saves every flag, so the unlock from this path persists and Start will destroy this
			// button on the next load.
			PlayerPrefs.SetInt("locker_item_c_01", Button_Locker_item_c.locker_item_c_01);
			PlayerPrefs.SetInt("locker_item_c_02", Button_Locker_item_c.locker_item_c_02);
			PlayerPrefs.SetInt("locker_item_c_03", Button_Locker_item_c.locker_item_c_03);
			PlayerPrefs.SetInt("locker_item_c_04", Button_Locker_item_c.locker_item_c_04);
			PlayerPrefs.SetInt("locker_item_c_05", Button_Locker_item_c.locker_item_c_05);
			PlayerPrefs.SetInt("locker_item_c_06", Button_Locker_item_c.locker_item_c_06);
			PlayerPrefs.SetInt("locker_item_c_07", Button_Locker_item_c.locker_item_c_07);
			PlayerPrefs.SetInt("locker_item_c_08", Button_Locker_item_c.locker_item_c_08);
			PlayerPrefs.SetInt("locker_item_c_09", Button_Locker_item_c.locker_item_c_09);
			PlayerPrefs.SetInt("locker_item_c_10", Button_Locker_item_c.locker_item_c_10);
			PlayerPrefs.SetInt("locker_item_c_11", Button_Locker_item_c.locker_item_c_11);
			PlayerPrefs.SetInt("locker_item_c_12", Button_Locker_item_c.locker_item_c_12);
			PlayerPrefs.SetInt("locker_item_c_13", Button_Locker_item_c.locker_item_c_13);
			PlayerPrefs.SetInt("locker_item_c_14", Button_Locker_item_c.locker_item_c_14);
			PlayerPrefs.SetInt("locker_item_c_15", Button_Locker_item_c.locker_item_c_15);
			PlayerPrefs.SetInt("locker_item_c_16", Button_Locker_item_c.locker_item_c_16);
			PlayerPrefs.SetInt("locker_item_c_17", Button_Locker_item_c.locker_item_c_17);
			PlayerPrefs.SetInt("locker_item_c_18", Button_Locker_item_c.locker_item_c_18);
			PlayerPrefs.SetInt("locker_item_c_19", Button_Locker_item_c.locker_item_c_19);
			PlayerPrefs.SetInt("locker_item_c_20", Button_Locker_item_c.locker_item_c_20);
			// Removes the button just as the paid path does.
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
