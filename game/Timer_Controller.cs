/*
 * Runs a countdown held in static fields. Start resets it to 40 and starts a coroutine that
 * subtracts 0.1 every 0.1 s while Controller.can_play is true. At zero the coroutine sets timesup,
 * stops play and sends TimesUp to Player. Update shows the value with one decimal.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using VacuumShaders.CurvedWorld;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class Timer_Controller : MonoBehaviour
{
	[NonSerialized] public static bool timesup = false;
	[NonSerialized] public static float time = 30;

	public GameObject player;
	


	public virtual void Start() 
	{
	time = 40;
	timesup = false;
	player = GameObject.Find("Player");
	StartCoroutine(Time_Start());
	
		// Outside game mode 3 the parent object is destroyed, which also ends this component and
		// its coroutine.
		if (Canvas_GameMode.gamemode != 3) Destroy(transform.parent.gameObject);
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
			
					timesup = true;
					Controller.can_play = false;
					player.SendMessage("TimesUp",SendMessageOptions.DontRequireReceiver);
			
				}
				
				if (time > 10)
				GetComponent<Animation>().Play("Time_Good");
				else
				GetComponent<Animation>().Play("Time_Bad");
				
			}

		}

	} 


	public virtual void Update() 
	{
		// Repeated float steps of 0.1 can leave time just below zero, so it is clamped before
		// display to avoid showing a negative value.
		if (time < 0) time = 0;
		GetComponent<Text>().text = time.ToString("f1");
	}
}
