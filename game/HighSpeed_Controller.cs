using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counts distance driven above speed 110 and slides a badge in while that lasts.
/// </summary>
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
        System.Boolean param1 = true;
        // The label updates every frame, even when can_play is false.
        this.GetComponent<Text>().text = HighSpeed_Controller.highspeed.ToString("f1");
        if(Controller.can_play == param1)
        {
            float param2;
            UnityEngine.Vector2 param3;
            System.Int32 param4;
            UnityEngine.Vector2 param5;
            float param6;
            UnityEngine.Vector2 param7;
            // Only speeds strictly above 110 count, so exactly 110 slides the badge out.
            if(!(Player.speed <= 110) && Controller.can_play == param1)
            {
                // This uses the same /6 rate as distance, so speed 120 for 0.5 s adds 10.
                HighSpeed_Controller.highspeed += Player.speed / 6 * UnityEngine.Time.deltaTime;
                // The badge slides right at 600 units per second until x reaches 72.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x >= 72))
                {
                    param2 = this.parent.GetComponent<RectTransform>().anchoredPosition.x + 600 * UnityEngine.Time.deltaTime;
                    param3 = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    param3.x = param2;
                    UnityEngine.Vector2 param8;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = param8 = param3;
                }

                // A long frame can overshoot, for example 60 plus 600 × 0.05 gives 90, so x is
                // snapped back to 72.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x <= 72))
                {
                    param4 = 72;
                    param5 = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    param5.x = param4;
                    UnityEngine.Vector2 param9;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = param9 = param5;
                }
            }
            else
            {
                // The badge slides left at 600 per second and stops once x is at or below -120,
                // with no clamp on that side.
                if(!(this.parent.GetComponent<RectTransform>().anchoredPosition.x <= -120))
                {
                    param6 = this.parent.GetComponent<RectTransform>().anchoredPosition.x - 600 * UnityEngine.Time.deltaTime;
                    param7 = this.parent.GetComponent<RectTransform>().anchoredPosition;
                    param7.x = param6;
                    UnityEngine.Vector2 param10;
                    this.parent.GetComponent<RectTransform>().anchoredPosition = param10 = param7;
                }
            }
        }
    }
}
