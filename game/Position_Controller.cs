/*
 * Each frame, ranks the player against the challenger by z. Position is 1 when the player is
 * strictly ahead and 2 otherwise, including a tie. The static position is shown as "1/2" or "2/2"
 * and is read by Mission_Moto.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Position_Controller : MonoBehaviour
{
	[NonSerialized]
	public static int position = 1;
	public Transform player;
	public Transform challenger;
	
	public virtual void Awake ()
	{
		player = GameObject.Find("Player").transform;
		challenger = GameObject.Find("Challenger").transform;
	}
	
	public virtual void Update ()
	{
		if (!(player.transform.position.z <= challenger.transform.position.z))
		position = 1;
		
		else
		position = 2;
		
		if (position == 1)
		GetComponent<Text>().text = position.ToString("f0") + "/2";
		
		if (position == 2)
		GetComponent<Text>().text = position.ToString("f0") + "/2";
	}
}
