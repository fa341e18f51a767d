/*
 * A rival racer. At start it takes its top speed and acceleration from Controller.level and moves
 * its parent into one of three lanes. Each frame it drives the parent forward along z, and it
 * accelerates only while Controller.can_play is true. While it touches a "player"-tagged collider,
 * it pushes that object sideways away from itself.
 */
using UnityEngine;
[System.Serializable]
public class Challenger : MonoBehaviour
{
private float speed;
private float speed_max;
private float acceleration;
public float speed_show;
private int position;
private float position_01;
private float position_02;
private float position_03;
public void Start () {
// speed_max is 197 plus the level and acceleration is 19 plus the level, so level 4 gives 201 and
// 23. A level outside 1 to 9 keeps the constructor's 165 and 20.
if (Controller.level == 1) { speed_max = 198; }
if (Controller.level == 1) { acceleration = 20; }
if (Controller.level == 2) { speed_max = 199; }
if (Controller.level == 2) { acceleration = 21; }
if (Controller.level == 3) { speed_max = 200; }
if (Controller.level == 3) { acceleration = 22; }
if (Controller.level == 4) { speed_max = 201; }
if (Controller.level == 4) { acceleration = 23; }
if (Controller.level == 5) { speed_max = 202; }
if (Controller.level == 5) { acceleration = 24; }
if (Controller.level == 6) { speed_max = 203; }
if (Controller.level == 6) { acceleration = 25; }
if (Controller.level == 7) { speed_max = 204; }
if (Controller.level == 7) { acceleration = 26; }
if (Controller.level == 8) { speed_max = 205; }
if (Controller.level == 8) { acceleration = 27; }
if (Controller.level == 9) { speed_max = 206; }
if (Controller.level == 9) { acceleration = 28; }
// The int overload excludes the upper bound, so this yields 1, 2 or 3, which picks position_01,
// position_02 or position_03 as the parent's x.
position = Random.Range(1, 4);
if (position == 1) { transform.parent.transform.position = new Vector3(position_01, transform.parent.transform.position.y, transform.parent.transform.position.z); }
if (position == 2) { transform.parent.transform.position = new Vector3(position_02, transform.parent.transform.position.y, transform.parent.transform.position.z); }
if (position == 3) { transform.parent.transform.position = new Vector3(position_03, transform.parent.transform.position.y, transform.parent.transform.position.z); }
}
public void Update () {
// This is copied before the acceleration step, so the shown value lags the real speed by one
// frame.
speed_show = speed;
transform.parent.transform.position = new Vector3(transform.parent.transform.position.x, transform.parent.transform.position.y, transform.parent.transform.position.z + speed * Time.deltaTime);
// The cap is checked before adding, so speed can end up to one frame's increment above speed_max.
if (Controller.can_play == true && !(speed >= speed_max)) { speed += acceleration * Time.deltaTime; }
// After the run ends (crash, time up or finish) the rival gets an extra 40 units/s on top of its
// own speed.
if (!Controller.can_play && Player.crashed == true) { transform.parent.transform.position = new Vector3(transform.parent.transform.position.x, transform.parent.transform.position.y, transform.parent.transform.position.z + 40 * Time.deltaTime); }
}
public void OnTriggerStay (Collider other) {
if (other.transform.tag == "player") {
// Equal x falls to the else branch, so a player level with the rival is pushed toward +x.
if (!(transform.position.x <= other.transform.position.x)) {
other.transform.position = new Vector3(other.transform.position.x - 40 * Time.deltaTime, other.transform.position.y, other.transform.position.z);
}
else {
other.transform.position = new Vector3(other.transform.position.x + 40 * Time.deltaTime, other.transform.position.y, other.transform.position.z);
}
}
}
public Challenger () {
speed = 40;
speed_max = 165;
acceleration = 20;
position = 1;
position_01 = -11;
position_02 = -1.3F;
position_03 = 20;
}
}
