using UnityEngine;

/// <summary>
/// Garage bike display: of the ten bike models only the selected one (Controller.player_object,
/// numbered from 1) is shown. Canvas_Garage sets update after each change of bike.
/// </summary>
[System.Serializable]
public class Player_Object : MonoBehaviour
{
	public static bool update;
	public GameObject[] player_objects;

	public virtual void Start ()
	{
		Show();
	}

	public virtual void Update ()
	{
		if (update == true) Show();
	}

	private void Show ()
	{
		for (int i = 0; i < player_objects.Length; i++) player_objects[i].SetActive(i + 1 == Controller.player_object);
		update = false;
	}
}
