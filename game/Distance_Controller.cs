/*
 * Keeps the player's travelled distance in static fields that other scripts read directly, and
 * shows it on this object's Text. Each frame of play it adds speed times frame time divided by 6.
 * In mode 1 the finish lies level × 1000 away, and a timer checkpoint is spawned every third of
 * it. In mode 3 the first checkpoint comes at 6000, and each gap after that grows by 1000.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Distance_Controller : MonoBehaviour
{
    /// <summary>
    /// Static, so these values last from one scene load to the next unless something assigns them
    /// again.
    /// </summary>
    [System.NonSerialized]
    public static System.Single distance;
    [System.NonSerialized]
    public static System.Single distance_timer_checkpoint;
    [System.NonSerialized]
    public static System.Single distance_to_finish;
    [System.NonSerialized]
    public static System.Single distance_left;
    public System.Single distance_to_create_timer_checkpoint;
    public UnityEngine.GameObject timer_checkpoint;
    public UnityEngine.GameObject player;
    static Distance_Controller()
    {
        distance = default(System.Single);
        distance_timer_checkpoint = default(System.Single);
        distance_to_finish = default(System.Single);
        distance_left = default(System.Single);
    }

    public virtual void Start()
    {
        this.player = UnityEngine.GameObject.Find("Player");
        if(Canvas_GameMode.gamemode == 1)
        {
            // Example: at level 3 the finish is 3000 away, so the checkpoint gap set below is
            // 1000.
            Distance_Controller.distance_to_finish = Controller.level * 1000;
            Canvas_GameMode.way = 1;
            Canvas_City.time = 1;
            // The integer Range excludes its maximum and yields 1 to 9, so the second way is
            // picked 5 times in 9 from level 2 up.
            if(Controller.level >= 2 && UnityEngine.Random.Range(1, 10) <= 5)
            {
                Canvas_GameMode.way = 2;
                Canvas_City.time = 2;
            }

            this.distance_to_create_timer_checkpoint = Distance_Controller.distance_to_finish / 3;
        }

        if(Canvas_GameMode.gamemode == 3)
        {
            this.distance_to_create_timer_checkpoint = 6000;
        }

        // Outside mode 1, distance_to_finish is not set here, so distance_left takes whatever
        // value it already holds.
        Distance_Controller.distance_left = Distance_Controller.distance_to_finish;
    }

    public virtual void Update()
    {
        // The label shows the value before this frame's increment, with one decimal place.
        this.GetComponent<Text>().text = Distance_Controller.distance.ToString("f1");
        if(Controller.can_play == true)
        {
            // Example: at speed 60 for one second, distance grows by 60 × 1 / 6 = 10.
            Distance_Controller.distance += Player.speed * UnityEngine.Time.deltaTime / 6;
            if(Canvas_GameMode.gamemode == 1)
            {
                Distance_Controller.distance_timer_checkpoint += Player.speed * UnityEngine.Time.deltaTime / 6;
                Distance_Controller.distance_left -= Player.speed * UnityEngine.Time.deltaTime / 6;
                // The test is strict, and resetting to 0 drops any overshoot, so each checkpoint
                // lands slightly past its exact interval.
                if(Distance_Controller.distance_timer_checkpoint > this.distance_to_create_timer_checkpoint)
                {
                    Distance_Controller.distance_timer_checkpoint = 0;
                    this.Create_Timer_Checkpoint();
                }
            }

            if(Canvas_GameMode.gamemode == 3)
            {
                Distance_Controller.distance_timer_checkpoint += Player.speed * UnityEngine.Time.deltaTime / 6;
                if(Distance_Controller.distance_timer_checkpoint > this.distance_to_create_timer_checkpoint)
                {
                    Distance_Controller.distance_timer_checkpoint = 0;
                    // Example: checkpoints come after 6000, then a further 7000, then 8000.
                    this.distance_to_create_timer_checkpoint += 1000;
                    this.Create_Timer_Checkpoint();
                }
            }
        }
    }

    /// <summary>
    /// Places a timer checkpoint 600 units ahead of the player, as Mission_Moto places the finish
    /// line.
    /// </summary>
    public virtual void Create_Timer_Checkpoint()
    {
        UnityEngine.GameObject checkpoint = UnityEngine.Object.Instantiate(this.timer_checkpoint);
        UnityEngine.Vector3 position = checkpoint.transform.position;
        // Only z is changed; x and y keep the prefab's values.
        position.z = this.player.transform.position.z + 600;
        checkpoint.transform.position = position;
    }
}
