/*
 * Copies Controller.money into this object's Text every frame, with no decimals.
 */
using UnityEngine;
using UnityEngine.UI;

public class Money_Controller : MonoBehaviour {
	
	void Update () {
		GetComponent<Text>().text = Controller.money.ToString("f0");
	}
}
