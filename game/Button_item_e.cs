/*
 * Stores the variant number this button carries as the choice for the bike in
 * Controller.player_object, across ten per-bike item_e statics on Controller. It then saves all
 * ten to PlayerPrefs and plays a sound through the audio object found in Start. item_e_Update
 * reads the same statics to decide which variant renderers are shown.
 */
using System;
using UnityEngine;

[Serializable]
public class Button_item_e : MonoBehaviour
{
    public virtual void Start()
    {
        this.audio_controller = GameObject.Find("Audio_Controller");
    }

    /// <summary>
    /// For a player_object outside 1 to 10 no slot changes, but all ten keys are still rewritten
    /// from their current values and the sound still plays.
    /// </summary>
    public virtual void Set()
    {
        if (Controller.player_object == 1)
        {
            Controller.player_object_01_item_e = this.item_e;
        }
        if (Controller.player_object == 2)
        {
            Controller.player_object_02_item_e = this.item_e;
        }
        if (Controller.player_object == 3)
        {
            Controller.player_object_03_item_e = this.item_e;
        }
        if (Controller.player_object == 4)
        {
            Controller.player_object_04_item_e = this.item_e;
        }
        if (Controller.player_object == 5)
        {
            Controller.player_object_05_item_e = this.item_e;
        }
        if (Controller.player_object == 6)
        {
            Controller.player_object_06_item_e = this.item_e;
        }
        if (Controller.player_object == 7)
        {
            Controller.player_object_07_item_e = this.item_e;
        }
        if (Controller.player_object == 8)
        {
            Controller.player_object_08_item_e = this.item_e;
        }
        if (Controller.player_object == 9)
        {
            Controller.player_object_09_item_e = this.item_e;
        }
        if (Controller.player_object == 10)
        {
            Controller.player_object_10_item_e = this.item_e;
        }
        // Writing every bike's key keeps storage in step with the statics, including any 0 that
        // item_e_Update.Start has replaced with 1 in memory.
        PlayerPrefs.SetInt("player_object_01_item_e", Controller.player_object_01_item_e);
        PlayerPrefs.SetInt("player_object_02_item_e", Controller.player_object_02_item_e);
        PlayerPrefs.SetInt("player_object_03_item_e", Controller.player_object_03_item_e);
        PlayerPrefs.SetInt("player_object_04_item_e", Controller.player_object_04_item_e);
        PlayerPrefs.SetInt("player_object_05_item_e", Controller.player_object_05_item_e);
        PlayerPrefs.SetInt("player_object_06_item_e", Controller.player_object_06_item_e);
        PlayerPrefs.SetInt("player_object_07_item_e", Controller.player_object_07_item_e);
        PlayerPrefs.SetInt("player_object_08_item_e", Controller.player_object_08_item_e);
        PlayerPrefs.SetInt("player_object_09_item_e", Controller.player_object_09_item_e);
        PlayerPrefs.SetInt("player_object_10_item_e", Controller.player_object_10_item_e);
        this.audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Variant number this button assigns, set per instance in the Inspector; item_e_Update
    /// compares it with the matching field on each renderer.
    /// </summary>
    public int item_e = 1;

    public GameObject audio_controller;
}
