/*
 * Places a time checkpoint at one of four fixed x values chosen at random at start. When the
 * player touches it, it adds 10 to both timers.
 */
using UnityEngine;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Timer_CheckPoint : MonoBehaviour
{
	private int position = 1;
	private float position_01 = -17.95f;
	private float position_02 = -9.04f;
	private float position_03 = 0.14f;
	private float position_04 = 8.89f;
	public GameObject effect_timeadd;
	
	public virtual void Start ()
	{
		// Integer Random.Range excludes its upper bound, so position is 1 to 4.
		position = UnityEngine.Random.Range(1, 5);
	}
	
	/// <summary>
	/// Only x is forced, every frame; y and z keep whatever values the object has.
	/// </summary>
	public virtual void Update ()
	{
		Vector3 new_position;
		
		if (position == 1)
		{
			new_position = transform.position;
			new_position.x = position_01;
			transform.position = new_position;
		}
		
		if (position == 2)
		{
			new_position = transform.position;
			new_position.x = position_02;
			transform.position = new_position;
		}
		
		if (position == 3)
		{
			new_position = transform.position;
			new_position.x = position_03;
			transform.position = new_position;
		}
		
		if (position == 4)
		{
			new_position = transform.position;
			new_position.x = position_04;
			transform.position = new_position;
		}
	}
	
	/// <summary>
	/// Only an object named "Player" triggers it. That object receives TimeAdd, both timers gain
	/// 10, and the checkpoint destroys itself so it pays out once.
	/// </summary>
	public virtual void OnTriggerEnter ( Collider other  )
	{
		if (other.transform.name == "Player")
		{
			other.SendMessage("TimeAdd", SendMessageOptions.DontRequireReceiver);
			Timer_Controller.time += 10;
			Timer_Mission_Controller.time += 10;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
