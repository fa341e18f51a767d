// Stand-ins for the outside services the scripts call (none of them is rebuilt):
// - Social and GooglePlayGames.PlayGamesPlatform: sign-in stand-in that signs nobody in and records the
//   score reported and the leaderboard asked for.
// - VacuumShaders.CurvedWorld.CurvedWorld_Controller: holds the two bend values of the curved-world shader.
// - HeyZap: ad service stand-in that records the banner, interstitial and video requests and shows nothing;
//   like the service's own object it stays across scene loads.
// - ShareScreenshot: the phone's share service, recording the request.
// - Boo.Lang.Runtime and UnityScript.Lang: only named in `using` lines.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine
{
	public static class Social
	{
		public static readonly LocalUser localUser = new LocalUser();
		public static long reportedScore;
		public static string reportedBoard;

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			reportedScore = score;
			reportedBoard = board;
			callback(false);
		}

		internal static void Reset()
		{
			reportedScore = 0;
			reportedBoard = null;
			GooglePlayGames.PlayGamesPlatform.Instance.shownLeaderboard = null;
			GooglePlayGames.PlayGamesPlatform.activated = false;
		}

		public class LocalUser
		{
			public void Authenticate(Action<bool> callback) { callback(false); }
		}
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static bool DebugLogEnabled;
		public static bool activated;
		public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();
		public string shownLeaderboard;

		public static void Activate() { activated = true; }
		public void ShowLeaderboardUI(string board) { shownLeaderboard = board; }
	}
}

namespace VacuumShaders.CurvedWorld
{
	public class CurvedWorld_Controller : MonoBehaviour
	{
		public float _V_CW_Bend_X;
		public float _V_CW_Bend_Y;
	}
}

namespace Boo.Lang.Runtime { public static class RuntimeServices { } }

namespace UnityScript.Lang { public static class UnityBuiltins { } }

public class HeyZap : MonoBehaviour
{
	public readonly List<string> asked = new List<string>();
	void Awake() { DontDestroyOnLoad(gameObject); }
	void Banner_Show() { asked.Add("Banner_Show"); }
	void Banner_Hide() { asked.Add("Banner_Hide"); }
	void Show() { asked.Add("Show"); }
	void Video_Show() { asked.Add("Video_Show"); }
}

public class ShareScreenshot : MonoBehaviour
{
	public int requests;
	void shareScreenshot() { requests++; }
}
