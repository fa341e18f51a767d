/*
 * Destroys its GameObject time seconds after Start. The constructor sets the default to 1.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Destroy_AfterTime : MonoBehaviour
{
public float time;
public IEnumerator Start () {
yield return new WaitForSeconds(time);
Object.Destroy(gameObject);
}
public Destroy_AfterTime () {
time = 1;
}
}
