using UnityEngine;

/// <summary>
/// The class is serializable, so a component holding it can show and save these values.
/// </summary>
[System.Serializable]
public class CharacterMotorSliding
{
	public bool enabled = true;

	public float slidingSpeed = 15;
	public float sidewaysControl = 1.0f;
	public float speedControl = 0.4f;
}
