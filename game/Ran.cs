/*
 * Start and Update are empty, so the component does nothing each frame.
 */
using UnityEngine;
[System.Serializable]
public class Ran : MonoBehaviour
{
public void Start () {
}
public void Update () {
}
}
