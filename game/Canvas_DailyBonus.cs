using UnityEngine;

/// <summary>
/// Daily bonus state shared statically; ScoreTable_Total saves day_01 under the "day_01" key.
/// </summary>
[System.Serializable]
public class Canvas_DailyBonus : MonoBehaviour
{
	public static int day_01;
}
