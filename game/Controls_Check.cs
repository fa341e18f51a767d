/*
 * Destroys this object at start when its controls value and Controller.controls are 0 and 1 in
 * either order; any other pair leaves it.
 */
using UnityEngine;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Controls_Check : MonoBehaviour
{
	public int controls = 1;
	
	public virtual void Start ()
	{
		if (controls == 0 && Controller.controls == 1)
		UnityEngine.Object.Destroy(gameObject);
		
		if (controls == 1 && Controller.controls == 0)
		UnityEngine.Object.Destroy(gameObject);
	}
}
