/*
 * Shows or hides this object's Renderer so that only the variant picked for the current bike is
 * visible. Start fills in a default choice of 1 for bikes 1 to 6. It then either marks the object
 * as a challenger, whose variant 1 is shown, or matches this.item_e against the chosen bike's
 * stored choice. Update repeats that matching every frame only while Controller.can_play is false,
 * so picks made through Button_item_e show at once, but the visible variant stays fixed while
 * can_play is true.
 */
using System;
using UnityEngine;

[Serializable]
public class item_e_Update : MonoBehaviour
{
    /// <summary>
    /// Shared by all instances and starts at 1 from its initializer.
    /// </summary>
    [NonSerialized]
    public static int challenger_item_e = 1;

    public virtual void Start()
    {
        // A stored choice of 0 matches no variant whose item_e is at least 1, so it is replaced by
        // 1 in memory only; nothing here writes it back to PlayerPrefs. Bikes 7 to 10 get no such
        // default.
        if (Controller.player_object_01_item_e == 0)
        {
            Controller.player_object_01_item_e = 1;
        }
        if (Controller.player_object_02_item_e == 0)
        {
            Controller.player_object_02_item_e = 1;
        }
        if (Controller.player_object_03_item_e == 0)
        {
            Controller.player_object_03_item_e = 1;
        }
        if (Controller.player_object_04_item_e == 0)
        {
            Controller.player_object_04_item_e = 1;
        }
        if (Controller.player_object_05_item_e == 0)
        {
            Controller.player_object_05_item_e = 1;
        }
        if (Controller.player_object_06_item_e == 0)
        {
            Controller.player_object_06_item_e = 1;
        }
        // Only the topmost ancestor's name is checked, so any object anywhere under a root named
        // Challenger counts. The public field may already be true from the Inspector, and this
        // code never sets it back to false.
        if (this.transform.root.name == "Challenger")
        {
            this.challenger = true;
        }
        if (this.challenger == true)
        {
            this.GetComponent<Renderer>().enabled = true;
            // The static challenger_item_e is forced to 1 on every Challenger Start, so the comparison
            // below always tests item_e against 1.
            item_e_Update.challenger_item_e = 1;
            if (item_e_Update.challenger_item_e == this.item_e)
            {
                this.GetComponent<Renderer>().enabled = true;
            }
            else
            {
                this.GetComponent<Renderer>().enabled = false;
            }
        }
        // For a player_object outside 1 to 6 none of these branches runs, and the Renderer keeps
        // its Inspector state.
        if (!this.challenger)
        {
            if (Controller.player_object == 1)
            {
                if (Controller.player_object_01_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 2)
            {
                // For example, with bike 2 chosen and player_object_02_item_e equal to 3, only the
                // instances whose item_e is 3 stay visible.
                if (Controller.player_object_02_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 3)
            {
                if (Controller.player_object_03_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 4)
            {
                if (Controller.player_object_04_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 5)
            {
                if (Controller.player_object_05_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 6)
            {
                if (Controller.player_object_06_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
        }
    }

    public virtual void Update()
    {
        // Challenger objects keep whatever Start chose. The others are rechecked every frame until
        // can_play becomes true, after which their Renderer stays as last set.
        if (!this.challenger && !Controller.can_play)
        {
            if (Controller.player_object == 1)
            {
                if (Controller.player_object_01_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 2)
            {
                if (Controller.player_object_02_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 3)
            {
                if (Controller.player_object_03_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 4)
            {
                if (Controller.player_object_04_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 5)
            {
                if (Controller.player_object_05_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
            if (Controller.player_object == 6)
            {
                if (Controller.player_object_06_item_e == this.item_e)
                {
                    this.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    this.GetComponent<Renderer>().enabled = false;
                }
            }
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Variant number this renderer stands for. It is compared with the chosen bike's stored
    /// choice, or with 1 for challengers.
    /// </summary>
    public int item_e = 1;

    /// <summary>
    /// True marks the object as a challenger copy; Start also sets it to true when the root object
    /// is named Challenger.
    /// </summary>
    public bool challenger;
}
