/*
 * When full is set, erases all saved PlayerPrefs, then adds 10,000,000 to money and saves it.
 */
using UnityEngine;
[System.Serializable]
public class Var_Add : MonoBehaviour
{
public bool full;
public void Start () {
if (full == true) {
// This does not reset the in-memory statics, so money grows from its current value rather than
// from 0.
PlayerPrefs.DeleteAll();
Controller.money += 10000000;
PlayerPrefs.SetInt("money", Controller.money);
}
}
}
