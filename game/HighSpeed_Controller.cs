/*
 * While play is on and speed exceeds 110, adds speed / 6 per second to a static high-speed
 * distance and slides a parent panel right at 600 units per second until it reaches x = 72. At 110
 * or below, the panel slides left toward -120. The label shows the running total whether or not
 * play is on.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class HighSpeed_Controller : MonoBehaviour
{
    [System.NonSerialized]
    public static System.Single highspeed;
    public UnityEngine.GameObject parent;
    static HighSpeed_Controller()
    {
        highspeed = default(System.Single);
    }

    public virtual void Update()
    {
        this.GetComponent<Text>().text = HighSpeed_Controller.highspeed.ToString("f1");
        if(Controller.can_play == true)
        {
            // A speed of exactly 110 does not count as high speed.
            if(!(Player.speed <= 110) && Controller.can_play == true)
            {
                HighSpeed_Controller.highspeed += Player.speed / 6 * UnityEngine.Time.deltaTime;
                // Example: starting from -120, the panel needs 192 / 600 = 0.32 seconds to reach
                // 72.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x >= 72))
                {
                    UnityEngine.Vector2 position = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    position.x += 600 * UnityEngine.Time.deltaTime;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = position;
                }

                // Snaps any overshoot from the last step back to exactly 72.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x <= 72))
                {
                    UnityEngine.Vector2 position = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    position.x = 72;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = position;
                }
            }
            else
            {
                // There is no snap on this side, so the panel can stop up to one frame's step past
                // -120.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x <= -120))
                {
                    UnityEngine.Vector2 position = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    position.x -= 600 * UnityEngine.Time.deltaTime;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = position;
                }
            }
        }
    }
}
