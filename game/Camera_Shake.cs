/*
 * Each frame while Player.accelerating is true, moves this object to a random height between 4.5
 * and 4.6, giving a vertical jitter.
 */
using UnityEngine;

[System.Serializable]
public class Camera_Shake : MonoBehaviour
{
    public Camera_Shake()
    {
    }

    public virtual void Update()
    {
        if(Player.accelerating == true)
        {
            UnityEngine.Vector3 position = this.transform.position;
            position.y = UnityEngine.Random.Range(4.5f, 4.6f);
            this.transform.position = position;
        }
    }
}
