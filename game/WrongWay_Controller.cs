/*
 * Accumulates a wrong-way value and slides the parent panel. While play is on, way is 2 and
 * Player's x is below -5.15, wrongway grows by Player.speed/6 per second. During that time the
 * panel moves right at 600 units per second up to x 72. Otherwise it slides back left toward -120.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;

[Serializable]
public class WrongWay_Controller : MonoBehaviour
{
	[NonSerialized] public static float wrongway;

	public GameObject parent;
	public GameObject player;

	public virtual void Start() => player = GameObject.Find("Player");
	
	public virtual void Update() 
	{
	
		GetComponent<Text>().text = wrongway.ToString("f1");

	if (Controller.can_play == true) 
	{
	
	if (Canvas_GameMode.way == 2 && player.transform.position.x < -5.15f) 
		{
		
		wrongway += (Player.speed/6) * Time.deltaTime;
		if (parent.GetComponent<RectTransform>().anchoredPosition.x < 72) parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(parent.GetComponent<RectTransform>().anchoredPosition.x + (600 * Time.deltaTime),parent.GetComponent<RectTransform>().anchoredPosition.y);
		// Pulls back any overshoot: starting from 60 with a frame that moves 20 units, x reaches
		// 80 and is then reset to 72.
		if (parent.GetComponent<RectTransform>().anchoredPosition.x > 72) parent.GetComponent<RectTransform>().anchoredPosition = new Vector2( 72, parent.GetComponent<RectTransform>().anchoredPosition.y);
	
		}
	else 
	{

	if (parent.GetComponent<RectTransform>().anchoredPosition.x > -120) parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(parent.GetComponent<RectTransform>().anchoredPosition.x - (600 * Time.deltaTime),parent.GetComponent<RectTransform>().anchoredPosition.y);
	}
	}

	}
}
