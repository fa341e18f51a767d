/*
 * Waits one second, sends Show to the banner object, waits another second and then loads the
 * Levels scene.
 */
using UnityEngine;
using System.Collections;

public class Loading_Restart : MonoBehaviour {

	IEnumerator Start () {
	
		yield return new WaitForSeconds(1.0f);
		GameObject.Find ("HeyZap").SendMessage ("Show", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(1.0f);
		Application.LoadLevel("Levels");

	}

}
