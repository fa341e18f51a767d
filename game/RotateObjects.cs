/*
 * Spins the object about one axis by adding rotationSpeed degrees per second to that Euler angle.
 */
using System;
using UnityEngine;
[System.Serializable]
public class RotateObjects : MonoBehaviour
{
/// <summary>
/// Only the exact strings "X", "Y" and "Z" match. Any other value leaves the object still.
/// </summary>
public string angle;
public int rotationSpeed;
public void Update () {
// At the default speed of 160, a 0.02 s frame adds 3.2 degrees.
if (angle == "X") { transform.eulerAngles = new Vector3(transform.eulerAngles.x + rotationSpeed * Time.deltaTime, transform.eulerAngles.y, transform.eulerAngles.z); }
if (angle == "Y") { transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y + rotationSpeed * Time.deltaTime, transform.eulerAngles.z); }
if (angle == "Z") { transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, transform.eulerAngles.z + rotationSpeed * Time.deltaTime); }
}
public RotateObjects () {
rotationSpeed = 160;
}
}
