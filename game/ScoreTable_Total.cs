/*
 * Adds the run's four totals to Controller.money on start, saves money, score and day_01, and
 * shows the total every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreTable_Total : MonoBehaviour {
	
	public static int total;

	void Start () {

		total = 0;

		// The cast drops any fraction of the sum, so 10.9 becomes 10.
		total = (int)(Distance_Controller.distance
		              + Points_Controller.points
		              + HighSpeed_Controller.highspeed
		              + WrongWay_Controller.wrongway);
		Controller.money = Controller.money + total;
		PlayerPrefs.SetInt ("money", Controller.money);
		PlayerPrefs.SetInt ("score", total);
		PlayerPrefs.SetInt ("day_01", Canvas_DailyBonus.day_01);

	}

	void Update () {

		GetComponent<Text>().text = total.ToString("f0");

	}   

}
