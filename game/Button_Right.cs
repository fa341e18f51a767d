/*
 * Each frame, enables this object's Image only while Controller.player_object is below 10, hiding
 * it at 10, the cap Canvas_Garage.Right keeps.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class Button_Right : MonoBehaviour
{


	public virtual void Start() {
	
	}
	
	public virtual void Update() 
	{
	
	if (Controller.player_object < 10) GetComponent<Image>().enabled = true;

	
	if (Controller.player_object >= 10) GetComponent<Image>().enabled = false;
	
	}
}
