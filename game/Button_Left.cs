/*
 * Each frame, enables this object's Image only while Controller.player_object is above 1, hiding
 * it at 1, the floor Canvas_Garage.Left keeps.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class Button_Left : MonoBehaviour
{


	public virtual void Start() {
	
	}
	
	public virtual void Update() 
	{
	
	if (Controller.player_object > 1) GetComponent<Image>().enabled = true;

	
	if (Controller.player_object <= 1) GetComponent<Image>().enabled = false;
	
	}
}
