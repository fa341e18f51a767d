/*
 * Start and Update are empty, so this component does nothing.
 */
using UnityEngine;

public class StartScreen_Loading : MonoBehaviour {

	void Start () {


	}
	

	void Update () {
	
	}


}
