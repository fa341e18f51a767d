/*
 * Runs the mode-1 race overlay. It moves a progress marker along a bar, spawns the finish line
 * near the end, and shows a result table chosen by race position once the line is crossed. In any
 * other mode it destroys its parent's parent at start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Mission_Moto : MonoBehaviour
{
	[NonSerialized]
	public static bool crossed_finishline;
	public bool complete;
	public GameObject scoretable_next;
	public GameObject scoretable_restart;
	public GameObject player;
	public GameObject finishline;
	public GameObject finish_flag;
	
	public virtual void Start ()
	{
		player = GameObject.Find("Player");
		complete = false;
		crossed_finishline = false;
		
		if (Canvas_GameMode.gamemode != 1)
		Destroy(transform.parent.transform.parent.gameObject);
	}
	
	public virtual void Update ()
	{
		GameObject finish_line;
		Vector2 progress;
		Vector3 finish_position;
		
		if (Controller.can_play == true)
		{
			progress = GetComponent<RectTransform>().anchoredPosition;
			// Maps the distance covered onto a 0–360 span, so 500 of 600 gives 300. The marker
			// moves only while play is allowed.
			progress.x = Distance_Controller.distance * 360 / Distance_Controller.distance_to_finish;
			GetComponent<RectTransform>().anchoredPosition = progress;
		}
		
		// Past 300, which is more than five sixths of the way, the finish line is spawned once,
		// 600 units ahead of the player in z.
		if (!(GetComponent<RectTransform>().anchoredPosition.x <= 300) && complete == false)
		{
			complete = true;
			finish_line = UnityEngine.Object.Instantiate(finishline);
			finish_position = finish_line.transform.position;
			finish_position.z = player.transform.position.z + 600;
			finish_line.transform.position = finish_position;
		}
		
		if (crossed_finishline == true)
		{
			// The static flag is cleared first, so Finished starts only once.
			crossed_finishline = false;
			StartCoroutine(Finished());
		}
	}
	
	public virtual IEnumerator Finished ()
	{
		Controller.can_play = false;
		UnityEngine.Object.Instantiate(finish_flag);
		player.SendMessage("Finish", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(1.0f);
		
		// After the one-second pause, position 1 gets the next table and position 2 gets the
		// restart table.
		if (Position_Controller.position == 1)
		UnityEngine.Object.Instantiate(scoretable_next);
		
		if (Position_Controller.position == 2)
		UnityEngine.Object.Instantiate(scoretable_restart);
	}
}
