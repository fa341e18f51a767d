/*
 * Sells braking upgrades for the bike chosen in Controller.player_object, using the money and
 * per-bike braking statics held on Controller. Increase either charges price, adds increase to
 * that bike's braking and saves both to PlayerPrefs, or, when money is short, asks the audio and
 * shop objects found in Start to play a refusal and open the shop. Update runs every frame and
 * hides the button's Image once the chosen bike has reached its braking cap. Start must have run
 * before a click reaches Increase, because the short-of-money branch uses the objects it found.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Button_Braking : MonoBehaviour
{
    public virtual void Start()
    {
        // GameObject.Find returns null when no active object has that name, and calling
        // SendMessage on a null field throws a NullReferenceException. Both objects must therefore
        // exist and be active in the scene when Start runs.
        this.audio_controller = GameObject.Find("Audio_Controller");
        this.shop_controller = GameObject.Find("Shop_Controller");
    }

    public virtual void Increase()
    {
        // Money and price are both ints, so the test is exact: with money 10000 and price 10000
        // the purchase goes through and leaves 0.
        if (Controller.money >= this.price)
        {
            // Bikes 7 to 10 have no braking to upgrade, so they are not charged.
            if (Controller.player_object > 6) return;
            // Money is charged before the cap check below. The button is hidden at the cap by
            // Update, but a call made at the cap still takes the price without any upgrade.
            Controller.money -= this.price;
            PlayerPrefs.SetInt("money", Controller.money);
            this.GetComponent<AudioSource>().Play();
            // Each branch checks the cap before adding, so a value just under the cap can end
            // above it by up to one increase. With braking 0.99, max 1.0 and increase 0.02 the
            // result is 1.01, and from then on both this test and Update treat the bike as capped.
            if (Controller.player_object == 1 && Controller.player_object_01_braking < Controller.player_object_01_braking_max)
            {
                Controller.player_object_01_braking += this.increase;
                // Only the changed bike's key is written here; the other bikes' keys keep whatever
                // was stored before.
                PlayerPrefs.SetFloat("player_object_01_braking", Controller.player_object_01_braking);
            }
            if (Controller.player_object == 2 && Controller.player_object_02_braking < Controller.player_object_02_braking_max)
            {
                Controller.player_object_02_braking += this.increase;
                PlayerPrefs.SetFloat("player_object_02_braking", Controller.player_object_02_braking);
            }
            if (Controller.player_object == 3 && Controller.player_object_03_braking < Controller.player_object_03_braking_max)
            {
                Controller.player_object_03_braking += this.increase;
                PlayerPrefs.SetFloat("player_object_03_braking", Controller.player_object_03_braking);
            }
            if (Controller.player_object == 4 && Controller.player_object_04_braking < Controller.player_object_04_braking_max)
            {
                Controller.player_object_04_braking += this.increase;
                PlayerPrefs.SetFloat("player_object_04_braking", Controller.player_object_04_braking);
            }
            if (Controller.player_object == 5 && Controller.player_object_05_braking < Controller.player_object_05_braking_max)
            {
                Controller.player_object_05_braking += this.increase;
                PlayerPrefs.SetFloat("player_object_05_braking", Controller.player_object_05_braking);
            }
            if (Controller.player_object == 6 && Controller.player_object_06_braking < Controller.player_object_06_braking_max)
            {
                Controller.player_object_06_braking += this.increase;
                PlayerPrefs.SetFloat("player_object_06_braking", Controller.player_object_06_braking);
            }
        }
        else
        {
            // DontRequireReceiver makes each message a silent no-op when no component on the
            // target has a method of that name, but a null target left by Start still throws.
            this.audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
            this.shop_controller.SendMessage("Open_Shop", SendMessageOptions.DontRequireReceiver);
        }
    }

    public virtual void Update()
    {
        // Only bikes 1 to 6 are handled. For any other player_object value the Image keeps
        // whatever state the last frame left it in.
        if (Controller.player_object == 1)
        {
            if (Controller.player_object_01_braking < Controller.player_object_01_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
        if (Controller.player_object == 2)
        {
            if (Controller.player_object_02_braking < Controller.player_object_02_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
        if (Controller.player_object == 3)
        {
            if (Controller.player_object_03_braking < Controller.player_object_03_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
        if (Controller.player_object == 4)
        {
            if (Controller.player_object_04_braking < Controller.player_object_04_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
        if (Controller.player_object == 5)
        {
            if (Controller.player_object_05_braking < Controller.player_object_05_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
        if (Controller.player_object == 6)
        {
            if (Controller.player_object_06_braking < Controller.player_object_06_braking_max)
            {
                this.GetComponent<Image>().enabled = true;
            }
            else
            {
                this.GetComponent<Image>().enabled = false;
            }
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// This amount is added to the chosen bike's braking on each purchase and is not scaled by the
    /// remaining gap. A gap of 0.05 below the cap takes three purchases: the gap goes 0.03, then
    /// 0.01, then past the cap.
    /// </summary>
    public float increase = 0.02f;

    /// <summary>
    /// Compared with Controller.money, also an int, and charged once for each Increase call that
    /// gets past the money and bike checks.
    /// </summary>
    public int price = 10000;

    public GameObject audio_controller;
    public GameObject shop_controller;
}
