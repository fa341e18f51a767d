/*
 * Assigns this button's item_b as the item-b choice for whichever of ten player objects
 * Controller.player_object selects. It then saves all ten choices to PlayerPrefs and plays a spray
 * sound through the audio object found in Start.
 */
using System;
using UnityEngine;
[Serializable]
public class Button_item_b : MonoBehaviour
{
    /// <summary>
    /// Value written into the selected player object's slot, set per button in the inspector.
    /// </summary>
    public int item_b = 1;
    public GameObject audio_controller;
    public virtual void Start()
    {
        audio_controller = GameObject.Find("Audio_Controller");
    }
    public virtual void Set()
    {
        // Only the slot matching Controller.player_object, 1 to 10, changes; any other value
        // changes none, but all ten keys are still written. Example: player_object 4 with item_b 7
        // sets player_object_04_item_b to 7.
        if (Controller.player_object == 1)
        {
            Controller.player_object_01_item_b = item_b;
        }
        if (Controller.player_object == 2)
        {
            Controller.player_object_02_item_b = item_b;
        }
        if (Controller.player_object == 3)
        {
            Controller.player_object_03_item_b = item_b;
        }
        if (Controller.player_object == 4)
        {
            Controller.player_object_04_item_b = item_b;
        }
        if (Controller.player_object == 5)
        {
            Controller.player_object_05_item_b = item_b;
        }
        if (Controller.player_object == 6)
        {
            Controller.player_object_06_item_b = item_b;
        }
        if (Controller.player_object == 7)
        {
            Controller.player_object_07_item_b = item_b;
        }
        if (Controller.player_object == 8)
        {
            Controller.player_object_08_item_b = item_b;
        }
        if (Controller.player_object == 9)
        {
            Controller.player_object_09_item_b = item_b;
        }
        if (Controller.player_object == 10)
        {
            Controller.player_object_10_item_b = item_b;
        }
        // All ten slots are saved from Controller's fields on every call, so each unchanged slot
        // is rewritten with its current value.
        PlayerPrefs.SetInt("player_object_01_item_b", Controller.player_object_01_item_b);
        PlayerPrefs.SetInt("player_object_02_item_b", Controller.player_object_02_item_b);
        PlayerPrefs.SetInt("player_object_03_item_b", Controller.player_object_03_item_b);
        PlayerPrefs.SetInt("player_object_04_item_b", Controller.player_object_04_item_b);
        PlayerPrefs.SetInt("player_object_05_item_b", Controller.player_object_05_item_b);
        PlayerPrefs.SetInt("player_object_06_item_b", Controller.player_object_06_item_b);
        PlayerPrefs.SetInt("player_object_07_item_b", Controller.player_object_07_item_b);
        PlayerPrefs.SetInt("player_object_08_item_b", Controller.player_object_08_item_b);
        PlayerPrefs.SetInt("player_object_09_item_b", Controller.player_object_09_item_b);
        PlayerPrefs.SetInt("player_object_10_item_b", Controller.player_object_10_item_b);
        audio_controller.SendMessage("Audio_Spray", SendMessageOptions.DontRequireReceiver);
    }
    public virtual void Main()
    {
    }
}
