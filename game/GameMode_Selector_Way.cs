/*
 * Each frame, moves this marker onto the route button for Canvas_GameMode.way, using buttons found
 * by name in Start. Its image is hidden while game mode 1 is selected. A way other than 1 or 2
 * leaves the marker where it was.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class GameMode_Selector_Way : MonoBehaviour
{
	public GameObject way_01;
	public GameObject way_02;
	
	public virtual void Start ()
	{
		way_01 = GameObject.Find("Button_Way_01");
		way_02 = GameObject.Find("Button_Way_02");
	}
	
	public virtual void Update ()
	{
		if (Canvas_GameMode.way == 1)
		transform.position = way_01.transform.position;
		
		if (Canvas_GameMode.way == 2)
		transform.position = way_02.transform.position;
		
		if (Canvas_GameMode.gamemode == 1)
		gameObject.GetComponent<Image>().enabled = false;
		
		else
		gameObject.GetComponent<Image>().enabled = true;
	}
}
