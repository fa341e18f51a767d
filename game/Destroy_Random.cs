/*
 * Hides the renderer when the roll is 1 or 2 out of 1 to 9, a 2/9 chance.
 */
using UnityEngine;
[System.Serializable]
public class Destroy_Random : MonoBehaviour
{
public void Start () {
if (Random.Range(1, 10) < 3) { GetComponent<Renderer>().enabled = false; } else { GetComponent<Renderer>().enabled = true; }
}
}
