using UnityEngine;

using System;

/// <summary>
/// Finish line that Mission_Moto spawns ahead of the player; crossing it tells Mission_Moto.
/// </summary>
[Serializable]
public partial class Mission_FinishLine : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other)
	{
		// The match is on the exact object name "Player", as in Timer_CheckPoint. Only a crossing
		// during play counts, so a run that has ended (time up, crash) is not finished as well.
		if (other.transform.name == "Player" && Controller.can_play == true)
		Mission_Moto.crossed_finishline = true;
	}
}
