/*
 * Destroys its GameObject once its z is more than 20 units behind the object named "Player".
 */
using UnityEngine;
[System.Serializable]
public class Destroy_AfterSurpass : MonoBehaviour
{
public GameObject player;
public void Start () {
player = GameObject.Find("Player");
}
public void Update () {
if (!(transform.position.z >= player.transform.position.z - 20)) { Object.Destroy(gameObject); }
}
}
