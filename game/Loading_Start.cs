/*
 * Loads the Levels scene after two seconds of scaled time.
 */
using UnityEngine;
using System.Collections;

public class Loading_Start : MonoBehaviour {

	IEnumerator Start () {
		
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel("Levels");

	}

}
