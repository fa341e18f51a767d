/*
 * Counts runs of this Start in PlayerPrefs. After one second it creates the rating canvas once per
 * app session, when the count is above 2 and rated is still 0.
 */
using UnityEngine;
using System.Collections;

public class Rate_Check : MonoBehaviour {
	
	public static int first_time ;
	public int played_times;
	public GameObject canvas_rate;
	public static int rated;
	public static int stars = 4;
	
	IEnumerator Start () {

		played_times = PlayerPrefs.GetInt ("played_times");
		played_times = played_times + 1;
		PlayerPrefs.SetInt ("played_times", played_times);

		rated = PlayerPrefs.GetInt ("rated");

		yield return new WaitForSeconds (1.0f);//delay

		// first_time is static, so it resets only when the app restarts, not on scene loads.
		if (played_times > 2 && rated == 0 && first_time == 0) {//aparecer o menu de avaliacao depois de algumas vezes

			Instantiate (canvas_rate);
			first_time = 1;

		}

	}
}
