using UnityEngine;
[System.Serializable]
public class GamePlay_Controller : MonoBehaviour
{
/// <summary>
/// Resets the per-run counters whenever a race scene starts.
/// </summary>
public void Start () {
Controller.paused = false;
Distance_Controller.distance = 0;
Points_Controller.points = 0;
HighSpeed_Controller.highspeed = 0;
WrongWay_Controller.wrongway = 0;
if (Controller.music == 0) { GameObject.Find("Controller").GetComponent<AudioSource>().Stop(); }
// DontRequireReceiver means no error if HeyZap has no Banner_Hide. The object named "HeyZap" must
// still exist.
GameObject.Find("HeyZap").SendMessage("Banner_Hide", SendMessageOptions.DontRequireReceiver);
}
}
