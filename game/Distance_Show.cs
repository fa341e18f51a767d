/*
 * Shows distance_left rounded to a whole number each frame, so 123.6 reads "124 m".
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Distance_Show : MonoBehaviour
{
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		GetComponent<Text>().text = Distance_Controller.distance_left.ToString("f0") + " m";
	}
}
