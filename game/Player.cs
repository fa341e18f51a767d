using UnityEngine;
using System.Collections;

/// <summary>
/// The rider on the object "Player". Its statics are shared with the HUD, camera, rival and
/// counters; it speeds up, brakes, steers, crashes into traffic and ends the run on the score table.
/// </summary>
[System.Serializable]
public class Player : MonoBehaviour
{
	public static float speed;
	public static bool accelerating;
	public static bool crashed;
	public static bool turning_right;
	public static bool turning_left;
	public GameObject scoretable;
	private float topspeed;
	private float handling;
	private float braking;

	public virtual void Start ()
	{
		speed = 0;
		accelerating = false;
		crashed = false;
		turning_right = false;
		turning_left = false;
	}

	/// <summary>
	/// Speed rises at 30 per second up to topspeed * 400 and falls at braking * 100 per second. Once
	/// play stops it only falls, but the bike always rolls forward along z by its speed.
	/// </summary>
	public virtual void Update ()
	{
		Vector3 position = transform.position;
		Stats();

		if (Controller.can_play == true && accelerating == true) speed += 30 * Time.deltaTime;
		else speed -= braking * 100 * Time.deltaTime;
		if (speed > topspeed * 400) speed = topspeed * 400;
		if (speed < 0) speed = 0;

		if (Controller.can_play == true)
		{
			// Controls 1 steers with the buttons, controls 0 with the tilt of the device.
			if (Controller.controls == 1 && turning_right == true) position.x += handling * 40 * Time.deltaTime;
			if (Controller.controls == 1 && turning_left == true) position.x -= handling * 40 * Time.deltaTime;
			if (Controller.controls == 0) position.x += handling * 40 * Input.acceleration.x * Time.deltaTime;
		}

		position.z += speed * Time.deltaTime;
		transform.position = position;
	}

	/// <summary>
	/// Picks the selected bike's stats. A bike outside 1 to 6 has none in Controller and rides with
	/// bike 1's.
	/// </summary>
	private void Stats ()
	{
		topspeed = Controller.player_object_01_topspeed; handling = Controller.player_object_01_handling; braking = Controller.player_object_01_braking;
		if (Controller.player_object == 2) { topspeed = Controller.player_object_02_topspeed; handling = Controller.player_object_02_handling; braking = Controller.player_object_02_braking; }
		if (Controller.player_object == 3) { topspeed = Controller.player_object_03_topspeed; handling = Controller.player_object_03_handling; braking = Controller.player_object_03_braking; }
		if (Controller.player_object == 4) { topspeed = Controller.player_object_04_topspeed; handling = Controller.player_object_04_handling; braking = Controller.player_object_04_braking; }
		if (Controller.player_object == 5) { topspeed = Controller.player_object_05_topspeed; handling = Controller.player_object_05_handling; braking = Controller.player_object_05_braking; }
		if (Controller.player_object == 6) { topspeed = Controller.player_object_06_topspeed; handling = Controller.player_object_06_handling; braking = Controller.player_object_06_braking; }
	}

	public virtual void Accelerating ()
	{
		accelerating = true;
	}

	public virtual void Braking ()
	{
		accelerating = false;
	}

	/// <summary>
	/// Sent by Mission_Moto, which stops play and shows its own result table. The run has ended, so
	/// crashed is set as on a crash: the pause menu's Play gives no input back.
	/// </summary>
	public virtual void Finish ()
	{
		accelerating = false;
		crashed = true;
	}

	/// <summary>
	/// Sent by the timers after they stop play. The run has ended, so crashed is set as on a crash.
	/// </summary>
	public virtual void TimesUp ()
	{
		crashed = true;
		StartCoroutine(Show_ScoreTable());
	}

	/// <summary>
	/// Hitting traffic during play ends the run. Hits after play has stopped (finish, time up or an
	/// earlier crash) are ignored, so only one table appears.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.transform.tag == "traffic" && Controller.can_play == true)
		{
			crashed = true;
			Controller.can_play = false;
			speed = 0;
			GetComponent<AudioSource>().Stop();
			StartCoroutine(Show_ScoreTable());
		}
	}

	public virtual IEnumerator Show_ScoreTable ()
	{
		yield return new WaitForSeconds(1.0f);
		Instantiate(scoretable);
	}
}
