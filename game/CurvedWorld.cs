/*
 * Bends the world by easing two bend values toward a randomly chosen direction. Each frame it
 * writes both values into the CurvedWorld_Controller on the same GameObject. A coroutine picks a
 * new direction and easing speed, but only during play while Player.speed is above 40.
 */
using UnityEngine;
using System.Collections;
using VacuumShaders.CurvedWorld;
[System.Serializable]
public class CurvedWorld : MonoBehaviour
{
public float vertical_direction;
public float horizontal_direction;
public int direction;
public float speed;
public void Start () {
StartCoroutine(Change_Direction());
}
public void Update () {
// Each branch stops once its bound is passed, so a value can overshoot by one step. At speed
// 0.025, going from 0 to 0.2 takes 8 seconds.
if (direction == 1 && !(vertical_direction > 0.2F)) { vertical_direction += speed * Time.deltaTime; }
if (direction == 2 && !(vertical_direction < -0.2F)) { vertical_direction -= speed * Time.deltaTime; }
if (direction == 3 && !(horizontal_direction > 0.1F)) { horizontal_direction += speed * Time.deltaTime; }
if (direction == 4 && !(horizontal_direction < -0.1F)) { horizontal_direction -= speed * Time.deltaTime; }
if (direction == 6 && !(vertical_direction < -0.2F)) { vertical_direction -= speed * Time.deltaTime; }
if (direction == 5 && !(vertical_direction > 0.0F)) { vertical_direction += speed * Time.deltaTime; }
// With direction 5, both values ease back toward 0. At exactly 0, the add and the subtract both
// run and cancel out.
if (direction == 5 && !(vertical_direction < 0.0F)) { vertical_direction -= speed * Time.deltaTime; }
if (direction == 5 && !(horizontal_direction > 0.0F)) { horizontal_direction += speed * Time.deltaTime; }
if (direction == 5 && !(horizontal_direction < 0.0F)) { horizontal_direction -= speed * Time.deltaTime; }
GetComponent<CurvedWorld_Controller>()._V_CW_Bend_X = vertical_direction;
GetComponent<CurvedWorld_Controller>()._V_CW_Bend_Y = horizontal_direction;
}
public IEnumerator Change_Direction () {
while (true){
if (Controller.can_play == true && !(Player.speed <= 40)) {
// The int overload excludes 7, so each of 1 to 6 has a 1/6 chance. Directions 2 and 6 both bend
// downward, so downward comes up 2/6 of the time.
direction = Random.Range(1, 7);
speed = Random.Range(0.02F, 0.03F);
}
// The wait is 4, 5, 6 or 7 seconds. Outside play, the previous direction keeps running.
yield return new WaitForSeconds(Random.Range(4, 8));
}
}
public CurvedWorld () {
direction = 1;
speed = 0.1F;
}
}
