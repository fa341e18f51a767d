/*
 * Works as a shop button for one of twenty locker items in set b. On start it reloads the twenty
 * unlock flags from PlayerPrefs into static fields that every instance shares, and it removes
 * itself if its own slot is already unlocked. Unlock either charges price from Controller.money
 * or, when the balance is short, sends a video message to a scene object. In both cases it then
 * sets this slot's flag to 1, writes all twenty flags back and destroys the button. The inspector
 * value locker_item_b alone picks which flag a button owns, so two buttons with the same value
 * share one flag.
 */
using System;
using UnityEngine;
[Serializable]
public class Button_Locker_item_b : MonoBehaviour
{
    /// <summary>
    /// Slot number of this button, meant to be 1 to 20 and set in the inspector; it selects which
    /// static flag and which PlayerPrefs key this instance reads and writes. Any other value
    /// matches no branch, so Start never removes the button, and Unlock changes no flag but still
    /// charges or sends the video message and destroys it.
    /// </summary>
    public int locker_item_b = 1;
    /// <summary>
    /// Unlock flags for the twenty slots, where 1 means unlocked and 0 locked. They are static, so
    /// every button of this class reads and overwrites the same values, and each instance's Start
    /// reloads all of them from storage.
    /// </summary>
    [NonSerialized]
    public static int locker_item_b_01;
    [NonSerialized]
    public static int locker_item_b_02;
    [NonSerialized]
    public static int locker_item_b_03;
    [NonSerialized]
    public static int locker_item_b_04;
    [NonSerialized]
    public static int locker_item_b_05;
    [NonSerialized]
    public static int locker_item_b_06;
    [NonSerialized]
    public static int locker_item_b_07;
    [NonSerialized]
    public static int locker_item_b_08;
    [NonSerialized]
    public static int locker_item_b_09;
    [NonSerialized]
    public static int locker_item_b_10;
    [NonSerialized]
    public static int locker_item_b_11;
    [NonSerialized]
    public static int locker_item_b_12;
    [NonSerialized]
    public static int locker_item_b_13;
    [NonSerialized]
    public static int locker_item_b_14;
    [NonSerialized]
    public static int locker_item_b_15;
    [NonSerialized]
    public static int locker_item_b_16;
    [NonSerialized]
    public static int locker_item_b_17;
    [NonSerialized]
    public static int locker_item_b_18;
    [NonSerialized]
    public static int locker_item_b_19;
    [NonSerialized]
    public static int locker_item_b_20;
    /// <summary>
    /// Cost taken from Controller.money by Unlock. It is compared as a float with the balance, so a
    /// balance exactly equal to price is enough.
    /// </summary>
    public float price = 10000f;
    /// <summary>
    /// Found by name in Start; Unlock sends a message through this reference, so Start must have
    /// run before Unlock is called.
    /// </summary>
    public GameObject audio_controller;
    public GameObject shop_controller;
    public virtual void Start()
    {
        audio_controller = GameObject.Find("Audio_Controller");
        shop_controller = GameObject.Find("Shop_Controller");
        // PlayerPrefs.GetInt returns 0 for a key never written, so on a fresh install every slot
        // reads as locked. Loading all twenty slots, not just this one, keeps the statics in step
        // with storage, which matters because Unlock writes all twenty keys back from the statics.
        locker_item_b_01 = PlayerPrefs.GetInt("locker_item_b_01");
        locker_item_b_02 = PlayerPrefs.GetInt("locker_item_b_02");
        locker_item_b_03 = PlayerPrefs.GetInt("locker_item_b_03");
        locker_item_b_04 = PlayerPrefs.GetInt("locker_item_b_04");
        locker_item_b_05 = PlayerPrefs.GetInt("locker_item_b_05");
        locker_item_b_06 = PlayerPrefs.GetInt("locker_item_b_06");
        locker_item_b_07 = PlayerPrefs.GetInt("locker_item_b_07");
        locker_item_b_08 = PlayerPrefs.GetInt("locker_item_b_08");
        locker_item_b_09 = PlayerPrefs.GetInt("locker_item_b_09");
        locker_item_b_10 = PlayerPrefs.GetInt("locker_item_b_10");
        locker_item_b_11 = PlayerPrefs.GetInt("locker_item_b_11");
        locker_item_b_12 = PlayerPrefs.GetInt("locker_item_b_12");
        locker_item_b_13 = PlayerPrefs.GetInt("locker_item_b_13");
        locker_item_b_14 = PlayerPrefs.GetInt("locker_item_b_14");
        locker_item_b_15 = PlayerPrefs.GetInt("locker_item_b_15");
        locker_item_b_16 = PlayerPrefs.GetInt("locker_item_b_16");
        locker_item_b_17 = PlayerPrefs.GetInt("locker_item_b_17");
        locker_item_b_18 = PlayerPrefs.GetInt("locker_item_b_18");
        locker_item_b_19 = PlayerPrefs.GetInt("locker_item_b_19");
        locker_item_b_20 = PlayerPrefs.GetInt("locker_item_b_20");
        // Only the check whose number equals locker_item_b can match, and if that slot's flag is 1
        // the button is destroyed, so an owned item shows no buy button. Example: locker_item_b 3
        // with a saved locker_item_b_03 of 1 destroys the object, while a saved 0 keeps it.
        if ((locker_item_b == 1) && (locker_item_b_01 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 2) && (locker_item_b_02 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 3) && (locker_item_b_03 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 4) && (locker_item_b_04 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 5) && (locker_item_b_05 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 6) && (locker_item_b_06 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 7) && (locker_item_b_07 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 8) && (locker_item_b_08 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 9) && (locker_item_b_09 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 10) && (locker_item_b_10 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 11) && (locker_item_b_11 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 12) && (locker_item_b_12 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 13) && (locker_item_b_13 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 14) && (locker_item_b_14 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 15) && (locker_item_b_15 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 16) && (locker_item_b_16 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 17) && (locker_item_b_17 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 18) && (locker_item_b_18 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 19) && (locker_item_b_19 == 1))
        {
            Destroy(gameObject);
        }
        if ((locker_item_b == 20) && (locker_item_b_20 == 1))
        {
            Destroy(gameObject);
        }
    }
    public virtual void Unlock()
    {
        // Purchase path, taken when the balance is at least price. Example with price 10000: money
        // 12500 becomes 2500 and is saved under the key money, while money 9999 goes to the else
        // branch instead.
        if (Controller.money >= price)
        {
            // Subtracting the float price gives a float, and the cast truncates it toward zero
            // back to int, so a fractional price would lose its fraction in the new balance.
            Controller.money = (int)(Controller.money - price);
            PlayerPrefs.SetInt("money", Controller.money);
            // DontRequireReceiver means no error is raised if the audio object has no Audio_Money
            // method.
            audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
            // Sets only this button's own slot flag; the other nineteen keep the values loaded in
            // Start or set since by other buttons.
            if (locker_item_b == 1)
            {
                locker_item_b_01 = 1;
            }
            if (locker_item_b == 2)
            {
                locker_item_b_02 = 1;
            }
            if (locker_item_b == 3)
            {
                locker_item_b_03 = 1;
            }
            if (locker_item_b == 4)
            {
                locker_item_b_04 = 1;
            }
            if (locker_item_b == 5)
            {
                locker_item_b_05 = 1;
            }
            if (locker_item_b == 6)
            {
                locker_item_b_06 = 1;
            }
            if (locker_item_b == 7)
            {
                locker_item_b_07 = 1;
            }
            if (locker_item_b == 8)
            {
                locker_item_b_08 = 1;
            }
            if (locker_item_b == 9)
            {
                locker_item_b_09 = 1;
            }
            if (locker_item_b == 10)
            {
                locker_item_b_10 = 1;
            }
            if (locker_item_b == 11)
            {
                locker_item_b_11 = 1;
            }
            if (locker_item_b == 12)
            {
                locker_item_b_12 = 1;
            }
            if (locker_item_b == 13)
            {
                locker_item_b_13 = 1;
            }
            if (locker_item_b == 14)
            {
                locker_item_b_14 = 1;
            }
            if (locker_item_b == 15)
            {
                locker_item_b_15 = 1;
            }
            if (locker_item_b == 16)
            {
                locker_item_b_16 = 1;
            }
            if (locker_item_b == 17)
            {
                locker_item_b_17 = 1;
            }
            if (locker_item_b == 18)
            {
                locker_item_b_18 = 1;
            }
            if (locker_item_b == 19)
            {
                locker_item_b_19 = 1;
            }
            if (locker_item_b == 20)
            {
                locker_item_b_20 = 1;
            }
            // All twenty keys are rewritten from the shared statics, not just the changed one, so
            // each unchanged slot is written with its current in-memory value.
            PlayerPrefs.SetInt("locker_item_b_01", locker_item_b_01);
            PlayerPrefs.SetInt("locker_item_b_02", locker_item_b_02);
            PlayerPrefs.SetInt("locker_item_b_03", locker_item_b_03);
            PlayerPrefs.SetInt("locker_item_b_04", locker_item_b_04);
            PlayerPrefs.SetInt("locker_item_b_05", locker_item_b_05);
            PlayerPrefs.SetInt("locker_item_b_06", locker_item_b_06);
            PlayerPrefs.SetInt("locker_item_b_07", locker_item_b_07);
            PlayerPrefs.SetInt("locker_item_b_08", locker_item_b_08);
            PlayerPrefs.SetInt("locker_item_b_09", locker_item_b_09);
            PlayerPrefs.SetInt("locker_item_b_10", locker_item_b_10);
            PlayerPrefs.SetInt("locker_item_b_11", locker_item_b_11);
            PlayerPrefs.SetInt("locker_item_b_12", locker_item_b_12);
            PlayerPrefs.SetInt("locker_item_b_13", locker_item_b_13);
            PlayerPrefs.SetInt("locker_item_b_14", locker_item_b_14);
            PlayerPrefs.SetInt("locker_item_b_15", locker_item_b_15);
            PlayerPrefs.SetInt("locker_item_b_16", locker_item_b_16);
            PlayerPrefs.SetInt("locker_item_b_17", locker_item_b_17);
            PlayerPrefs.SetInt("locker_item_b_18", locker_item_b_18);
            PlayerPrefs.SetInt("locker_item_b_19", locker_item_b_19);
            PlayerPrefs.SetInt("locker_item_b_20", locker_item_b_20);
            // Removes the button once its item is owned, the same outcome Start produces on the
            // next load.
            Destroy(gameObject);
        }
        else
        {
            // Balance too low: a Video_Show message goes to the scene object looked up by name.
            // The code then marks the slot unlocked and saves it exactly as in the purchase path,
            // using no result from that message and leaving money unchanged.
            print("Show_Video");
            GameObject.Find("HeyZap").SendMessage("Video_Show", SendMessageOptions.DontRequireReceiver);
            if (locker_item_b == 1)
            {
                locker_item_b_01 = 1;
            }
            if (locker_item_b == 2)
            {
                locker_item_b_02 = 1;
            }
            if (locker_item_b == 3)
            {
                locker_item_b_03 = 1;
            }
            if (locker_item_b == 4)
            {
                locker_item_b_04 = 1;
            }
            if (locker_item_b == 5)
            {
                locker_item_b_05 = 1;
            }
            if (locker_item_b == 6)
            {
                locker_item_b_06 = 1;
            }
            if (locker_item_b == 7)
            {
                locker_item_b_07 = 1;
            }
            if (locker_item_b == 8)
            {
                locker_item_b_08 = 1;
            }
            if (locker_item_b == 9)
            {
                locker_item_b_09 = 1;
            }
            if (locker_item_b == 10)
            {
                locker_item_b_10 = 1;
            }
            if (locker_item_b == 11)
            {
                locker_item_b_11 = 1;
            }
            if (locker_item_b == 12)
            {
                locker_item_b_12 = 1;
            }
            if (locker_item_b == 13)
            {
                locker_item_b_13 = 1;
            }
            if (locker_item_b == 14)
            {
                locker_item_b_14 = 1;
            }
            if (locker_item_b == 15)
            {
                locker_item_b_15 = 1;
            }
            if (locker_item_b == 16)
            {
                locker_item_b_16 = 1;
            }
            if (locker_item_b == 17)
            {
                locker_item_b_17 = 1;
            }
            if (locker_item_b == 18)
            {
                locker_item_b_18 = 1;
            }
            if (locker_item_b == 19)
            {
                locker_item_b_19 = 1;
            }
            if (locker_item_b == 20)
            {
                locker_item_b_20 = 1;
            }
            PlayerPrefs.SetInt("locker_item_b_01", locker_item_b_01);
            PlayerPrefs.SetInt("locker_item_b_02", locker_item_b_02);
            PlayerPrefs.SetInt("locker_item_b_03", locker_item_b_03);
            PlayerPrefs.SetInt("locker_item_b_04", locker_item_b_04);
            PlayerPrefs.SetInt("locker_item_b_05", locker_item_b_05);
            PlayerPrefs.SetInt("locker_item_b_06", locker_item_b_06);
            PlayerPrefs.SetInt("locker_item_b_07", locker_item_b_07);
            PlayerPrefs.SetInt("locker_item_b_08", locker_item_b_08);
            PlayerPrefs.SetInt("locker_item_b_09", locker_item_b_09);
            PlayerPrefs.SetInt("locker_item_b_10", locker_item_b_10);
            PlayerPrefs.SetInt("locker_item_b_11", locker_item_b_11);
            PlayerPrefs.SetInt("locker_item_b_12", locker_item_b_12);
            PlayerPrefs.SetInt("locker_item_b_13", locker_item_b_13);
            PlayerPrefs.SetInt("locker_item_b_14", locker_item_b_14);
            PlayerPrefs.SetInt("locker_item_b_15", locker_item_b_15);
            PlayerPrefs.SetInt("locker_item_b_16", locker_item_b_16);
            PlayerPrefs.SetInt("locker_item_b_17", locker_item_b_17);
            PlayerPrefs.SetInt("locker_item_b_18", locker_item_b_18);
            PlayerPrefs.SetInt("locker_item_b_19", locker_item_b_19);
            PlayerPrefs.SetInt("locker_item_b_20", locker_item_b_20);
            // Destroyed here as well, so after either branch the button is gone and Start removes
            // it on later loads.
            Destroy(gameObject);
        }
    }
    public virtual void Main()
    {
    }
}
