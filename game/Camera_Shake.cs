using UnityEngine;

/// <summary>
/// Drives the camera height while Player.accelerating is set; x and z are never changed.
/// </summary>
[System.Serializable]
public class Camera_Shake : MonoBehaviour
{
    public Camera_Shake()
    {
    }

    public virtual void Update()
    {
        System.Boolean param1 = true;
        if(Player.accelerating == param1)
        {
            // Each frame picks a new random height between 4.5 and 4.6, which gives the shake.
            System.Single param2 = UnityEngine.Random.Range(4.5f, 4.6f);
            UnityEngine.Vector3 param3 = this.transform.position;
            param3.y = param2;
            UnityEngine.Vector3 param4;
            this.transform.position = param4 = param3;
        }
    }
}
