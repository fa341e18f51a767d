/*
 * Each frame, writes the remaining distance rounded to a whole number, followed by " m".
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Mission_Distance_Left : MonoBehaviour
{
	public virtual void Update ()
	{
		GetComponent<Text>().text = Distance_Controller.distance_left.ToString("f0") + " m";
	}
}
