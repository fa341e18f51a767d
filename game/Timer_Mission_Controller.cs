/*
 * Counts down from 40 in 0.1-second steps while Controller.can_play is true, then stops play and
 * sends TimesUp to Player. Unlike Timer_Controller, it sets no timesup flag and does not depend on
 * the game mode.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class Timer_Mission_Controller : MonoBehaviour
{

	[NonSerialized] public static float time = 30;

	public GameObject player;


	public virtual void Start() 
	{
		time = 40;
		player = GameObject.Find("Player");
		StartCoroutine(Time_Start());
	}

	public virtual IEnumerator Time_Start () 
	{ 
		while (true) 
		{

			yield return new WaitForSeconds(0.1f); 
			
			if (Controller.can_play == true) 
			{

				if (time > 0) time -= 0.1f;
				else
				if (Controller.can_play == true) 
				{
			
				
					Controller.can_play = false;
					player.SendMessage("TimesUp",SendMessageOptions.DontRequireReceiver);
			
				}
				
				// Chosen on every tick: Time_Good plays above 10 seconds and Time_Bad plays at 10
				// or below.
				if (time > 10)
				GetComponent<Animation>().Play("Time_Good");
				else
				GetComponent<Animation>().Play("Time_Bad");
				
			}

		}

	} 


	public virtual void Update() 
	{
		if (time < 0) time = 0;
		GetComponent<Text>().text = time.ToString("f1");
	}
}
