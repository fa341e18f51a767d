/*
 * Each frame, keeps the object at the Player's z plus distance, while x and y stay unchanged.
 */
using UnityEngine;
[System.Serializable]
public class SkyBox : MonoBehaviour
{
public GameObject player;
public int distance;
public void Start () {
player = GameObject.Find("Player");
}
public void Update () {
transform.position = new Vector3(transform.position.x, transform.position.y, player.transform.position.z + distance);
}
}
