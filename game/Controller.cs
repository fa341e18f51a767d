/*
 * Holds shared game state in static fields that other scripts read, such as can_play, level and
 * the per-object stats. On start it requests a 1280x800 full-screen resolution and keeps its
 * GameObject alive across scene loads. It then fills the statics from PlayerPrefs through GetInt
 * and, after four seconds, loads the MainMenu scene. Because PlayerPrefs returns zero for a
 * missing key, GetInt turns a stored zero into a default for most settings.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Controller : MonoBehaviour
{
/// <summary>
/// Challenger and CurvedWorld read this each frame, and acceleration and direction changes happen
/// only while it is true. Nothing in this class sets it, so it starts false.
/// </summary>
public static bool can_play;
public static bool paused;
public static string menu = "main_menu";
/// <summary>
/// GetInt loads this with no default, so it is 0 when nothing has been saved.
/// </summary>
public static int money;
/// <summary>
/// Objects 01 to 06 each have a top speed, handling and braking value paired with a _max. The
/// current values come from PlayerPrefs, while GetInt sets each _max to a constant and never loads
/// it.
/// </summary>
public static float player_object_01_topspeed;
public static float player_object_01_topspeed_max;
public static float player_object_01_handling;
public static float player_object_01_handling_max;
public static float player_object_01_braking;
public static float player_object_01_braking_max;
public static float player_object_02_topspeed;
public static float player_object_02_topspeed_max;
public static float player_object_02_handling;
public static float player_object_02_handling_max;
public static float player_object_02_braking;
public static float player_object_02_braking_max;
public static float player_object_03_topspeed;
public static float player_object_03_topspeed_max;
public static float player_object_03_handling;
public static float player_object_03_handling_max;
public static float player_object_03_braking;
public static float player_object_03_braking_max;
public static float player_object_04_topspeed;
public static float player_object_04_topspeed_max;
public static float player_object_04_handling;
public static float player_object_04_handling_max;
public static float player_object_04_braking;
public static float player_object_04_braking_max;
public static float player_object_05_topspeed;
public static float player_object_05_topspeed_max;
public static float player_object_05_handling;
public static float player_object_05_handling_max;
public static float player_object_05_braking;
public static float player_object_05_braking_max;
public static float player_object_06_topspeed;
public static float player_object_06_topspeed_max;
public static float player_object_06_handling;
public static float player_object_06_handling_max;
public static float player_object_06_braking;
public static float player_object_06_braking_max;
/// <summary>
/// This is the index of the selected object. GetInt maps a stored 0 to 1.
/// </summary>
public static int player_object = 1;
/// <summary>
/// Item fields cover objects 01 to 10, while stats cover only 01 to 06. The initializer of 1 holds
/// only until GetInt overwrites every item field with the stored int, which has no default, so an
/// unsaved item reads 0.
/// </summary>
public static int player_object_01_item_a = 1;
public static int player_object_02_item_a = 1;
public static int player_object_03_item_a = 1;
public static int player_object_04_item_a = 1;
public static int player_object_05_item_a = 1;
public static int player_object_06_item_a = 1;
public static int player_object_07_item_a = 1;
public static int player_object_08_item_a = 1;
public static int player_object_09_item_a = 1;
public static int player_object_10_item_a = 1;
public static int player_object_01_item_b = 1;
public static int player_object_02_item_b = 1;
public static int player_object_03_item_b = 1;
public static int player_object_04_item_b = 1;
public static int player_object_05_item_b = 1;
public static int player_object_06_item_b = 1;
public static int player_object_07_item_b = 1;
public static int player_object_08_item_b = 1;
public static int player_object_09_item_b = 1;
public static int player_object_10_item_b = 1;
public static int player_object_01_item_c = 1;
public static int player_object_02_item_c = 1;
public static int player_object_03_item_c = 1;
public static int player_object_04_item_c = 1;
public static int player_object_05_item_c = 1;
public static int player_object_06_item_c = 1;
public static int player_object_07_item_c = 1;
public static int player_object_08_item_c = 1;
public static int player_object_09_item_c = 1;
public static int player_object_10_item_c = 1;
public static int player_object_01_item_d = 1;
public static int player_object_02_item_d = 1;
public static int player_object_03_item_d = 1;
public static int player_object_04_item_d = 1;
public static int player_object_05_item_d = 1;
public static int player_object_06_item_d = 1;
public static int player_object_07_item_d = 1;
public static int player_object_08_item_d = 1;
public static int player_object_09_item_d = 1;
public static int player_object_10_item_d = 1;
public static int player_object_01_item_e = 1;
public static int player_object_02_item_e = 1;
public static int player_object_03_item_e = 1;
public static int player_object_04_item_e = 1;
public static int player_object_05_item_e = 1;
public static int player_object_06_item_e = 1;
public static int player_object_07_item_e = 1;
public static int player_object_08_item_e = 1;
public static int player_object_09_item_e = 1;
public static int player_object_10_item_e = 1;
/// <summary>
/// Challenger.Start reads this to choose its rival's speed. GetInt maps a stored 0 back to 1.
/// </summary>
public static int level = 1;
/// <summary>
/// In GetInt, a value of 1 silences the AudioSource on this object.
/// </summary>
public static int music;
/// <summary>
/// This is used as the AudioSource volume. GetInt replaces an exact 0 with 0.8, so a saved volume
/// of 0 does not survive a reload.
/// </summary>
public static float music_volume;
/// <summary>
/// GetInt loads this with no default, so it is 0 when nothing has been saved.
/// </summary>
public static int controls;
/// <summary>
/// This runs as a coroutine so it can wait. The order matters: the object is made persistent and
/// the values are loaded before the scene change, so MainMenu starts with the statics filled and
/// this object, with its AudioSource, still present.
/// </summary>
public IEnumerator Start () {
// The true argument requests full screen.
Screen.SetResolution (1280, 800, true);
// Without this call, the AudioSource on this object would be destroyed when MainMenu loads.
Object.DontDestroyOnLoad(this.transform.gameObject);
// Keeps the screen on during play.
Screen.sleepTimeout = SleepTimeout.NeverSleep;
// Settings are loaded before the wait, so they are ready before any later scene reads them.
GetInt ();
yield return new WaitForSeconds (4);
// Loading by name requires a scene called MainMenu in the build settings.
Application.LoadLevel("MainMenu");
}
/// <summary>
/// Reads every saved value into the statics. A value of 0 stands for "never saved", and most stat
/// and setting fields swap it for a default. This needs an AudioSource on the same GameObject.
/// </summary>
public virtual void GetInt () {
money = PlayerPrefs.GetInt("money");
player_object = PlayerPrefs.GetInt("player_object");
if (player_object == 0) { player_object = 1; }
music = PlayerPrefs.GetInt("music");
music_volume = PlayerPrefs.GetFloat("music_volume");
// On first launch, for example, the missing key reads as 0 and becomes 0.8.
if (music_volume == 0) { music_volume = 0.8F; }
GetComponent<AudioSource>().volume = music_volume;
// This runs after the volume is applied, so music == 1 overrides any stored volume with silence.
if (music == 1) { GetComponent<AudioSource>().volume = 0; }
controls = PlayerPrefs.GetInt("controls");
// All three reads come before the defaults, so each default applies only where the key is absent
// or was saved as 0.
player_object_01_topspeed = PlayerPrefs.GetFloat("player_object_01_topspeed");
player_object_01_handling = PlayerPrefs.GetFloat("player_object_01_handling");
player_object_01_braking = PlayerPrefs.GetFloat("player_object_01_braking");
if (player_object_01_topspeed == 0) { player_object_01_topspeed = 0.4F; }
// For object 01, the default top speed is 0.4 and its constant _max is 0.5. The _max values rise
// from object 01 to object 06.
player_object_01_topspeed_max = 0.5F;
if (player_object_01_handling == 0) { player_object_01_handling = 0.3F; }
player_object_01_handling_max = 0.4F;
if (player_object_01_braking == 0) { player_object_01_braking = 0.3F; }
player_object_01_braking_max = 0.4F;
// Objects 02 to 06 follow the same pattern: read, replace a 0 with a default, then set a constant
// _max about 0.1 above that default.
player_object_02_topspeed = PlayerPrefs.GetFloat("player_object_02_topspeed");
player_object_02_handling = PlayerPrefs.GetFloat("player_object_02_handling");
player_object_02_braking = PlayerPrefs.GetFloat("player_object_02_braking");
if (player_object_02_topspeed == 0) { player_object_02_topspeed = 0.5F; }
player_object_02_topspeed_max = 0.6F;
if (player_object_02_handling == 0) { player_object_02_handling = 0.45F; }
player_object_02_handling_max = 0.55F;
if (player_object_02_braking == 0) { player_object_02_braking = 0.42F; }
player_object_02_braking_max = 0.52F;
player_object_03_topspeed = PlayerPrefs.GetFloat("player_object_03_topspeed");
player_object_03_handling = PlayerPrefs.GetFloat("player_object_03_handling");
player_object_03_braking = PlayerPrefs.GetFloat("player_object_03_braking");
if (player_object_03_topspeed == 0) { player_object_03_topspeed = 0.6F; }
player_object_03_topspeed_max = 0.7F;
if (player_object_03_handling == 0) { player_object_03_handling = 0.57F; }
player_object_03_handling_max = 0.67F;
if (player_object_03_braking == 0) { player_object_03_braking = 0.53F; }
player_object_03_braking_max = 0.64F;
player_object_04_topspeed = PlayerPrefs.GetFloat("player_object_04_topspeed");
player_object_04_handling = PlayerPrefs.GetFloat("player_object_04_handling");
player_object_04_braking = PlayerPrefs.GetFloat("player_object_04_braking");
if (player_object_04_topspeed == 0) { player_object_04_topspeed = 0.8F; }
player_object_04_topspeed_max = 0.9F;
if (player_object_04_handling == 0) { player_object_04_handling = 0.64F; }
player_object_04_handling_max = 0.74F;
if (player_object_04_braking == 0) { player_object_04_braking = 0.64F; }
player_object_04_braking_max = 0.76F;
player_object_05_topspeed = PlayerPrefs.GetFloat("player_object_05_topspeed");
player_object_05_handling = PlayerPrefs.GetFloat("player_object_05_handling");
player_object_05_braking = PlayerPrefs.GetFloat("player_object_05_braking");
if (player_object_05_topspeed == 0) { player_object_05_topspeed = 0.85F; }
player_object_05_topspeed_max = 0.94F;
if (player_object_05_handling == 0) { player_object_05_handling = 0.78F; }
player_object_05_handling_max = 0.88F;
if (player_object_05_braking == 0) { player_object_05_braking = 0.72F; }
player_object_05_braking_max = 0.84F;
player_object_06_topspeed = PlayerPrefs.GetFloat("player_object_06_topspeed");
player_object_06_handling = PlayerPrefs.GetFloat("player_object_06_handling");
player_object_06_braking = PlayerPrefs.GetFloat("player_object_06_braking");
if (player_object_06_topspeed == 0) { player_object_06_topspeed = 0.9F; }
player_object_06_topspeed_max = 1.0F;
if (player_object_06_handling == 0) { player_object_06_handling = 0.89F; }
player_object_06_handling_max = 1.0F;
if (player_object_06_braking == 0) { player_object_06_braking = 0.8F; }
player_object_06_braking_max = 0.9F;
// Unlike the stats, the item fields get no zero check.
player_object_01_item_a = PlayerPrefs.GetInt("player_object_01_item_a");
player_object_02_item_a = PlayerPrefs.GetInt("player_object_02_item_a");
player_object_03_item_a = PlayerPrefs.GetInt("player_object_03_item_a");
player_object_04_item_a = PlayerPrefs.GetInt("player_object_04_item_a");
player_object_05_item_a = PlayerPrefs.GetInt("player_object_05_item_a");
player_object_06_item_a = PlayerPrefs.GetInt("player_object_06_item_a");
player_object_07_item_a = PlayerPrefs.GetInt("player_object_07_item_a");
player_object_08_item_a = PlayerPrefs.GetInt("player_object_08_item_a");
player_object_09_item_a = PlayerPrefs.GetInt("player_object_09_item_a");
player_object_10_item_a = PlayerPrefs.GetInt("player_object_10_item_a");
player_object_01_item_b = PlayerPrefs.GetInt("player_object_01_item_b");
player_object_02_item_b = PlayerPrefs.GetInt("player_object_02_item_b");
player_object_03_item_b = PlayerPrefs.GetInt("player_object_03_item_b");
player_object_04_item_b = PlayerPrefs.GetInt("player_object_04_item_b");
player_object_05_item_b = PlayerPrefs.GetInt("player_object_05_item_b");
player_object_06_item_b = PlayerPrefs.GetInt("player_object_06_item_b");
player_object_07_item_b = PlayerPrefs.GetInt("player_object_07_item_b");
player_object_08_item_b = PlayerPrefs.GetInt("player_object_08_item_b");
player_object_09_item_b = PlayerPrefs.GetInt("player_object_09_item_b");
player_object_10_item_b = PlayerPrefs.GetInt("player_object_10_item_b");
player_object_01_item_c = PlayerPrefs.GetInt("player_object_01_item_c");
player_object_02_item_c = PlayerPrefs.GetInt("player_object_02_item_c");
player_object_03_item_c = PlayerPrefs.GetInt("player_object_03_item_c");
player_object_04_item_c = PlayerPrefs.GetInt("player_object_04_item_c");
player_object_05_item_c = PlayerPrefs.GetInt("player_object_05_item_c");
player_object_06_item_c = PlayerPrefs.GetInt("player_object_06_item_c");
player_object_07_item_c = PlayerPrefs.GetInt("player_object_07_item_c");
player_object_08_item_c = PlayerPrefs.GetInt("player_object_08_item_c");
player_object_09_item_c = PlayerPrefs.GetInt("player_object_09_item_c");
player_object_10_item_c = PlayerPrefs.GetInt("player_object_10_item_c");
player_object_01_item_d = PlayerPrefs.GetInt("player_object_01_item_d");
player_object_02_item_d = PlayerPrefs.GetInt("player_object_02_item_d");
player_object_03_item_d = PlayerPrefs.GetInt("player_object_03_item_d");
player_object_04_item_d = PlayerPrefs.GetInt("player_object_04_item_d");
player_object_05_item_d = PlayerPrefs.GetInt("player_object_05_item_d");
player_object_06_item_d = PlayerPrefs.GetInt("player_object_06_item_d");
player_object_07_item_d = PlayerPrefs.GetInt("player_object_07_item_d");
player_object_08_item_d = PlayerPrefs.GetInt("player_object_08_item_d");
player_object_09_item_d = PlayerPrefs.GetInt("player_object_09_item_d");
player_object_10_item_d = PlayerPrefs.GetInt("player_object_10_item_d");
player_object_01_item_e = PlayerPrefs.GetInt("player_object_01_item_e");
player_object_02_item_e = PlayerPrefs.GetInt("player_object_02_item_e");
player_object_03_item_e = PlayerPrefs.GetInt("player_object_03_item_e");
player_object_04_item_e = PlayerPrefs.GetInt("player_object_04_item_e");
player_object_05_item_e = PlayerPrefs.GetInt("player_object_05_item_e");
player_object_06_item_e = PlayerPrefs.GetInt("player_object_06_item_e");
player_object_07_item_e = PlayerPrefs.GetInt("player_object_07_item_e");
player_object_08_item_e = PlayerPrefs.GetInt("player_object_08_item_e");
player_object_09_item_e = PlayerPrefs.GetInt("player_object_09_item_e");
player_object_10_item_e = PlayerPrefs.GetInt("player_object_10_item_e");
// This is read last. A stored 0 means no level has been saved, so it is mapped to 1, which
// Challenger.Start handles.
level = PlayerPrefs.GetInt("level");
if (level == 0) { level = 1; }
}
}
