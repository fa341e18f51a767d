/*
 * Shows Controller.level with a "0" in front, so level 3 reads "03" and level 12 reads "012".
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class Mission_Show : MonoBehaviour
{
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		GetComponent<Text>().text = "0" + Controller.level.ToString("f0");
	}
}
