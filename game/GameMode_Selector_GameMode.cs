/*
 * Each frame, moves this marker onto the button for the current Canvas_GameMode.gamemode, so the
 * highlight follows the selection.
 */
using UnityEngine;

using System;
using System.Runtime.CompilerServices;

[Serializable]
public partial class GameMode_Selector_GameMode : MonoBehaviour
{
	public GameObject gamemode_01;
	public GameObject gamemode_02;
	public GameObject gamemode_03;
	public GameObject gamemode_04;
	
	public virtual void Start ()
	{
		// The buttons are found by object name once. A gamemode outside 1–4 matches no branch and
		// leaves the marker where it last was.
		gamemode_01 = GameObject.Find("Button_GameMode_01");
		gamemode_02 = GameObject.Find("Button_GameMode_02");
		gamemode_03 = GameObject.Find("Button_GameMode_03");
		gamemode_04 = GameObject.Find("Button_GameMode_04");
	}
	
	public virtual void Update ()
	{
		if (Canvas_GameMode.gamemode == 1)
		transform.position = gamemode_01.transform.position;
		
		if (Canvas_GameMode.gamemode == 2)
		transform.position = gamemode_02.transform.position;
		
		if (Canvas_GameMode.gamemode == 3)
		transform.position = gamemode_03.transform.position;
		
		if (Canvas_GameMode.gamemode == 4)
		transform.position = gamemode_04.transform.position;
	}
}
