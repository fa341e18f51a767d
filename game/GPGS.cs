/*
 * Activates Google Play Games at startup and keeps this object across scene loads; ShowLeaderBoard
 * posts the score stored in PlayerPrefs, then opens the leaderboard screen.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;

public class GPGS : MonoBehaviour {
	public int score;

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this.gameObject);
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate ();
	}

	void Login() {
		Social.localUser.Authenticate ((bool success) => {
		});
	}

	void ShowLeaderBoard() {
		// GetInt returns 0 when no "score" key has been saved.
		score = PlayerPrefs.GetInt ("score");
		Social.ReportScore (score, "YOUR_LEADERBOARD_ID", (bool success) => {
		});
		PlayGamesPlatform.Instance.ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
	}
}
