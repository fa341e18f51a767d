using UnityEngine;

/// <summary>
/// City settings shared statically. Distance_Controller sets time (1 or 2) along with the way.
/// </summary>
[System.Serializable]
public class Canvas_City : MonoBehaviour
{
	public static int time = 1;
}
