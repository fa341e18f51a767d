/*
 * Keeps a static score, shared by all instances and shown each frame; Points_S, Points_M and
 * Points_G add 10, 100 and 1000.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Points_Controller : MonoBehaviour
{
	[NonSerialized]
	public static int points;
	
	public virtual void Update ()
	{
		GetComponent<Text>().text = points.ToString("f0");
	}
	
	public virtual void Points_S ()
	{
		points += 10;
	}
	
	public virtual void Points_M ()
	{
		points += 100;
	}
	
	public virtual void Points_G ()
	{
		points += 1000;
	}
}
