/*
 * Unlocks up to twenty items of one kind. Each button instance owns one slot number, and all
 * instances share twenty static flags that are kept in PlayerPrefs. Start reloads every flag from
 * storage and removes a button whose slot is already unlocked, so only locked slots keep a button
 * on screen. Unlock either charges the price or, when money is short, sends a message to an object
 * found by name; in both cases it marks the slot, writes all twenty flags back and destroys the
 * button. Because Unlock writes every flag, it depends on Start having loaded them first.
 */
using System;
using UnityEngine;

[Serializable]
public class Button_Locker_item_e : MonoBehaviour
{
    /// <summary>
    /// Runs once per button when its object starts. Every instance reloads the same twenty statics,
    /// so with several buttons the loads repeat but give the same values.
    /// </summary>
    public virtual void Start()
    {
        // Both lookups happen once, here. The paid branch of Unlock reaches the audio object
        // through this field, so that object must exist when Start runs or the call throws on a
        // null reference.
        this.audio_controller = GameObject.Find("Audio_Controller");
        this.shop_controller = GameObject.Find("Shop_Controller");
        // PlayerPrefs.GetInt returns 0 for a key that has never been written, so a fresh install
        // starts with every slot locked. Only the value 1 counts as unlocked below; any other
        // stored number leaves the button in place.
        Button_Locker_item_e.locker_item_e_01 = PlayerPrefs.GetInt("locker_item_e_01");
        Button_Locker_item_e.locker_item_e_02 = PlayerPrefs.GetInt("locker_item_e_02");
        Button_Locker_item_e.locker_item_e_03 = PlayerPrefs.GetInt("locker_item_e_03");
        Button_Locker_item_e.locker_item_e_04 = PlayerPrefs.GetInt("locker_item_e_04");
        Button_Locker_item_e.locker_item_e_05 = PlayerPrefs.GetInt("locker_item_e_05");
        Button_Locker_item_e.locker_item_e_06 = PlayerPrefs.GetInt("locker_item_e_06");
        Button_Locker_item_e.locker_item_e_07 = PlayerPrefs.GetInt("locker_item_e_07");
        Button_Locker_item_e.locker_item_e_08 = PlayerPrefs.GetInt("locker_item_e_08");
        Button_Locker_item_e.locker_item_e_09 = PlayerPrefs.GetInt("locker_item_e_09");
        Button_Locker_item_e.locker_item_e_10 = PlayerPrefs.GetInt("locker_item_e_10");
        Button_Locker_item_e.locker_item_e_11 = PlayerPrefs.GetInt("locker_item_e_11");
        Button_Locker_item_e.locker_item_e_12 = PlayerPrefs.GetInt("locker_item_e_12");
        Button_Locker_item_e.locker_item_e_13 = PlayerPrefs.GetInt("locker_item_e_13");
        Button_Locker_item_e.locker_item_e_14 = PlayerPrefs.GetInt("locker_item_e_14");
        Button_Locker_item_e.locker_item_e_15 = PlayerPrefs.GetInt("locker_item_e_15");
        Button_Locker_item_e.locker_item_e_16 = PlayerPrefs.GetInt("locker_item_e_16");
        Button_Locker_item_e.locker_item_e_17 = PlayerPrefs.GetInt("locker_item_e_17");
        Button_Locker_item_e.locker_item_e_18 = PlayerPrefs.GetInt("locker_item_e_18");
        Button_Locker_item_e.locker_item_e_19 = PlayerPrefs.GetInt("locker_item_e_19");
        Button_Locker_item_e.locker_item_e_20 = PlayerPrefs.GetInt("locker_item_e_20");
        // Only the test matching this instance's slot can fire. Destroy takes effect at the end of
        // the frame, so the remaining tests still run, and a slot outside 1 to 20 matches none, so
        // its button is never removed here.
        if (this.locker_item_e == 1 && Button_Locker_item_e.locker_item_e_01 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 2 && Button_Locker_item_e.locker_item_e_02 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 3 && Button_Locker_item_e.locker_item_e_03 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 4 && Button_Locker_item_e.locker_item_e_04 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 5 && Button_Locker_item_e.locker_item_e_05 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 6 && Button_Locker_item_e.locker_item_e_06 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 7 && Button_Locker_item_e.locker_item_e_07 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 8 && Button_Locker_item_e.locker_item_e_08 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 9 && Button_Locker_item_e.locker_item_e_09 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 10 && Button_Locker_item_e.locker_item_e_10 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 11 && Button_Locker_item_e.locker_item_e_11 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 12 && Button_Locker_item_e.locker_item_e_12 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 13 && Button_Locker_item_e.locker_item_e_13 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 14 && Button_Locker_item_e.locker_item_e_14 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 15 && Button_Locker_item_e.locker_item_e_15 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 16 && Button_Locker_item_e.locker_item_e_16 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 17 && Button_Locker_item_e.locker_item_e_17 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 18 && Button_Locker_item_e.locker_item_e_18 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 19 && Button_Locker_item_e.locker_item_e_19 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.locker_item_e == 20 && Button_Locker_item_e.locker_item_e_20 == 1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Takes no argument: which flag changes is decided by this instance's serialized slot number,
    /// not by the caller.
    /// </summary>
    public virtual void Unlock()
    {
        // price is a float and money an int, so money is widened to float for the comparison.
        // Money 9999 against price 10000 fails and falls to the else branch.
        if (Controller.money >= this.price)
        {
            // The difference is a float and the cast truncates toward zero. Money 25000 minus
            // price 9999.5 gives 15000.5, which is stored as 15000.
            Controller.money = (int)(Controller.money - this.price);
            // This is the same "money" key that Button_Braking writes, and both scripts change the
            // one Controller.money balance.
            PlayerPrefs.SetInt("money", Controller.money);
            // DontRequireReceiver lets the message pass silently when the target has no method
            // named Audio_Money.
            this.audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
            // For a slot from 1 to 20, exactly one of these tests matches. Setting a flag that is
            // already 1 leaves it at 1, so a repeated unlock does not change the flags.
            if (this.locker_item_e == 1)
            {
                Button_Locker_item_e.locker_item_e_01 = 1;
            }
            if (this.locker_item_e == 2)
            {
                Button_Locker_item_e.locker_item_e_02 = 1;
            }
            if (this.locker_item_e == 3)
            {
                Button_Locker_item_e.locker_item_e_03 = 1;
            }
            if (this.locker_item_e == 4)
            {
                Button_Locker_item_e.locker_item_e_04 = 1;
            }
            if (this.locker_item_e == 5)
            {
                Button_Locker_item_e.locker_item_e_05 = 1;
            }
            if (this.locker_item_e == 6)
            {
                Button_Locker_item_e.locker_item_e_06 = 1;
            }
            if (this.locker_item_e == 7)
            {
                Button_Locker_item_e.locker_item_e_07 = 1;
            }
            if (this.locker_item_e == 8)
            {
                Button_Locker_item_e.locker_item_e_08 = 1;
            }
            if (this.locker_item_e == 9)
            {
                Button_Locker_item_e.locker_item_e_09 = 1;
            }
            if (this.locker_item_e == 10)
            {
                Button_Locker_item_e.locker_item_e_10 = 1;
            }
            if (this.locker_item_e == 11)
            {
                Button_Locker_item_e.locker_item_e_11 = 1;
            }
            if (this.locker_item_e == 12)
            {
                Button_Locker_item_e.locker_item_e_12 = 1;
            }
            if (this.locker_item_e == 13)
            {
                Button_Locker_item_e.locker_item_e_13 = 1;
            }
            if (this.locker_item_e == 14)
            {
                Button_Locker_item_e.locker_item_e_14 = 1;
            }
            if (this.locker_item_e == 15)
            {
                Button_Locker_item_e.locker_item_e_15 = 1;
            }
            if (this.locker_item_e == 16)
            {
                Button_Locker_item_e.locker_item_e_16 = 1;
            }
            if (this.locker_item_e == 17)
            {
                Button_Locker_item_e.locker_item_e_17 = 1;
            }
            if (this.locker_item_e == 18)
            {
                Button_Locker_item_e.locker_item_e_18 = 1;
            }
            if (this.locker_item_e == 19)
            {
                Button_Locker_item_e.locker_item_e_19 = 1;
            }
            if (this.locker_item_e == 20)
            {
                Button_Locker_item_e.locker_item_e_20 = 1;
            }
            // All twenty keys are rewritten from the shared statics, not just this slot's key. If
            // Start had not loaded the statics, their default of 0 would overwrite earlier unlocks
            // in storage.
            PlayerPrefs.SetInt("locker_item_e_01", Button_Locker_item_e.locker_item_e_01);
            PlayerPrefs.SetInt("locker_item_e_02", Button_Locker_item_e.locker_item_e_02);
            PlayerPrefs.SetInt("locker_item_e_03", Button_Locker_item_e.locker_item_e_03);
            PlayerPrefs.SetInt("locker_item_e_04", Button_Locker_item_e.locker_item_e_04);
            PlayerPrefs.SetInt("locker_item_e_05", Button_Locker_item_e.locker_item_e_05);
            PlayerPrefs.SetInt("locker_item_e_06", Button_Locker_item_e.locker_item_e_06);
            PlayerPrefs.SetInt("locker_item_e_07", Button_Locker_item_e.locker_item_e_07);
            PlayerPrefs.SetInt("locker_item_e_08", Button_Locker_item_e.locker_item_e_08);
            PlayerPrefs.SetInt("locker_item_e_09", Button_Locker_item_e.locker_item_e_09);
            PlayerPrefs.SetInt("locker_item_e_10", Button_Locker_item_e.locker_item_e_10);
            PlayerPrefs.SetInt("locker_item_e_11", Button_Locker_item_e.locker_item_e_11);
            PlayerPrefs.SetInt("locker_item_e_12", Button_Locker_item_e.locker_item_e_12);
            PlayerPrefs.SetInt("locker_item_e_13", Button_Locker_item_e.locker_item_e_13);
            PlayerPrefs.SetInt("locker_item_e_14", Button_Locker_item_e.locker_item_e_14);
            PlayerPrefs.SetInt("locker_item_e_15", Button_Locker_item_e.locker_item_e_15);
            PlayerPrefs.SetInt("locker_item_e_16", Button_Locker_item_e.locker_item_e_16);
            PlayerPrefs.SetInt("locker_item_e_17", Button_Locker_item_e.locker_item_e_17);
            PlayerPrefs.SetInt("locker_item_e_18", Button_Locker_item_e.locker_item_e_18);
            PlayerPrefs.SetInt("locker_item_e_19", Button_Locker_item_e.locker_item_e_19);
            PlayerPrefs.SetInt("locker_item_e_20", Button_Locker_item_e.locker_item_e_20);
            // The button removes itself once its slot is recorded, which is also what Start does
            // for that slot on any later load.
            UnityEngine.Object.Destroy(this.gameObject);
        }
        else
        {
            // print is MonoBehaviour's shortcut for Debug.Log, so this line only writes to the
            // log.
            print("Show_Video");
            // The lookup runs on every press made without enough money. If no object has that name
            // the call throws before any flag is set, and the message is sent without waiting for
            // any reply.
            GameObject.Find("HeyZap").SendMessage("Video_Show", SendMessageOptions.DontRequireReceiver);
            // This branch marks and saves the slot the same way as the paid branch, straight after
            // the message and without touching money.
            if (this.locker_item_e == 1)
            {
                Button_Locker_item_e.locker_item_e_01 = 1;
            }
            if (this.locker_item_e == 2)
            {
                Button_Locker_item_e.locker_item_e_02 = 1;
            }
            if (this.locker_item_e == 3)
            {
                Button_Locker_item_e.locker_item_e_03 = 1;
            }
            if (this.locker_item_e == 4)
            {
                Button_Locker_item_e.locker_item_e_04 = 1;
            }
            if (this.locker_item_e == 5)
            {
                Button_Locker_item_e.locker_item_e_05 = 1;
            }
            if (this.locker_item_e == 6)
            {
                Button_Locker_item_e.locker_item_e_06 = 1;
            }
            if (this.locker_item_e == 7)
            {
                Button_Locker_item_e.locker_item_e_07 = 1;
            }
            if (this.locker_item_e == 8)
            {
                Button_Locker_item_e.locker_item_e_08 = 1;
            }
            if (this.locker_item_e == 9)
            {
                Button_Locker_item_e.locker_item_e_09 = 1;
            }
            if (this.locker_item_e == 10)
            {
                Button_Locker_item_e.locker_item_e_10 = 1;
            }
            if (this.locker_item_e == 11)
            {
                Button_Locker_item_e.locker_item_e_11 = 1;
            }
            if (this.locker_item_e == 12)
            {
                Button_Locker_item_e.locker_item_e_12 = 1;
            }
            if (this.locker_item_e == 13)
            {
                Button_Locker_item_e.locker_item_e_13 = 1;
            }
            if (this.locker_item_e == 14)
            {
                Button_Locker_item_e.locker_item_e_14 = 1;
            }
            if (this.locker_item_e == 15)
            {
                Button_Locker_item_e.locker_item_e_15 = 1;
            }
            if (this.locker_item_e == 16)
            {
                Button_Locker_item_e.locker_item_e_16 = 1;
            }
            if (this.locker_item_e == 17)
            {
                Button_Locker_item_e.locker_item_e_17 = 1;
            }
            if (this.locker_item_e == 18)
            {
                Button_Locker_item_e.locker_item_e_18 = 1;
            }
            if (this.locker_item_e == 19)
            {
                Button_Locker_item_e.locker_item_e_19 = 1;
            }
            if (this.locker_item_e == 20)
            {
                Button_Locker_item_e.locker_item_e_20 = 1;
            }
            // This is the same full rewrite of all twenty keys as in the paid branch, with the
            // same need for Start to have loaded them.
            PlayerPrefs.SetInt("locker_item_e_01", Button_Locker_item_e.locker_item_e_01);
            PlayerPrefs.SetInt("locker_item_e_02", Button_Locker_item_e.locker_item_e_02);
            PlayerPrefs.SetInt("locker_item_e_03", Button_Locker_item_e.locker_item_e_03);
            PlayerPrefs.SetInt("locker_item_e_04", Button_Locker_item_e.locker_item_e_04);
            PlayerPrefs.SetInt("locker_item_e_05", Button_Locker_item_e.locker_item_e_05);
            PlayerPrefs.SetInt("locker_item_e_06", Button_Locker_item_e.locker_item_e_06);
            PlayerPrefs.SetInt("locker_item_e_07", Button_Locker_item_e.locker_item_e_07);
            PlayerPrefs.SetInt("locker_item_e_08", Button_Locker_item_e.locker_item_e_08);
            PlayerPrefs.SetInt("locker_item_e_09", Button_Locker_item_e.locker_item_e_09);
            PlayerPrefs.SetInt("locker_item_e_10", Button_Locker_item_e.locker_item_e_10);
            PlayerPrefs.SetInt("locker_item_e_11", Button_Locker_item_e.locker_item_e_11);
            PlayerPrefs.SetInt("locker_item_e_12", Button_Locker_item_e.locker_item_e_12);
            PlayerPrefs.SetInt("locker_item_e_13", Button_Locker_item_e.locker_item_e_13);
            PlayerPrefs.SetInt("locker_item_e_14", Button_Locker_item_e.locker_item_e_14);
            PlayerPrefs.SetInt("locker_item_e_15", Button_Locker_item_e.locker_item_e_15);
            PlayerPrefs.SetInt("locker_item_e_16", Button_Locker_item_e.locker_item_e_16);
            PlayerPrefs.SetInt("locker_item_e_17", Button_Locker_item_e.locker_item_e_17);
            PlayerPrefs.SetInt("locker_item_e_18", Button_Locker_item_e.locker_item_e_18);
            PlayerPrefs.SetInt("locker_item_e_19", Button_Locker_item_e.locker_item_e_19);
            PlayerPrefs.SetInt("locker_item_e_20", Button_Locker_item_e.locker_item_e_20);
            // Destroyed here too, so the button is gone whichever branch ran.
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// These fields are static, so every button of this type reads and writes the same twenty
    /// values, which live only in memory and in PlayerPrefs. Each holds 1 once its slot is unlocked
    /// and 0 otherwise.
    /// </summary>
    [NonSerialized]
    public static int locker_item_e_01;

    [NonSerialized]
    public static int locker_item_e_02;

    [NonSerialized]
    public static int locker_item_e_03;

    [NonSerialized]
    public static int locker_item_e_04;

    [NonSerialized]
    public static int locker_item_e_05;

    [NonSerialized]
    public static int locker_item_e_06;

    [NonSerialized]
    public static int locker_item_e_07;

    [NonSerialized]
    public static int locker_item_e_08;

    [NonSerialized]
    public static int locker_item_e_09;

    [NonSerialized]
    public static int locker_item_e_10;

    [NonSerialized]
    public static int locker_item_e_11;

    [NonSerialized]
    public static int locker_item_e_12;

    [NonSerialized]
    public static int locker_item_e_13;

    [NonSerialized]
    public static int locker_item_e_14;

    [NonSerialized]
    public static int locker_item_e_15;

    [NonSerialized]
    public static int locker_item_e_16;

    [NonSerialized]
    public static int locker_item_e_17;

    [NonSerialized]
    public static int locker_item_e_18;

    [NonSerialized]
    public static int locker_item_e_19;

    [NonSerialized]
    public static int locker_item_e_20;

    public virtual void Main()
    {
    }

    /// <summary>
    /// Slot number set per instance in the Inspector; values 1 to 20 select a flag and a key. Two
    /// buttons with the same number share one flag: unlocking one removes the other only the next
    /// time that other button's Start runs.
    /// </summary>
    public int locker_item_e = 1;

    /// <summary>
    /// Cost in the same units as Controller.money; Unlock compares it with the int balance and
    /// subtracts it as described there.
    /// </summary>
    public float price = 10000f;

    /// <summary>
    /// Filled by name in Start; the paid branch of Unlock sends Audio_Money to it.
    /// </summary>
    public GameObject audio_controller;
    public GameObject shop_controller;
}
