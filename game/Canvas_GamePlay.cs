/*
 * Drives the gameplay overlay. Start looks up the audio controller and player by name, then
 * enables play after two seconds. Button handlers relay accelerate and brake messages to the
 * player and set the static Player turning flags. Escape or the pause button freezes time,
 * silences the player and spawns the pause object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Canvas_GamePlay : MonoBehaviour
{
    public UnityEngine.GameObject pause;
    public UnityEngine.GameObject audio_controller;
    public UnityEngine.GameObject player;
    public Canvas_GamePlay()
    {
    }

    public virtual System.Collections.IEnumerator Start()
    {
        // These lookups replace any inspector values, and Pause and Accelerate need them to have
        // found objects with exactly these names.
        this.audio_controller = UnityEngine.GameObject.Find("Audio_Controller");
        this.player = UnityEngine.GameObject.Find("Player");
        // WaitForSeconds counts scaled time, so a time scale of 0 during these two seconds also
        // holds back the start of play.
        yield return new UnityEngine.WaitForSeconds(2);
        Controller.can_play = true;
    }

    public virtual void Pause()
    {
        // The paused flag stops repeated Escape presses from spawning more than one pause object.
        if(!Controller.paused)
        {
            this.audio_controller.SendMessage("Audio_Click", UnityEngine.SendMessageOptions.DontRequireReceiver);
            UnityEngine.Time.timeScale = 0;
            player.GetComponent<AudioSource>().Stop();
            Controller.paused = true;
            // Clearing can_play also halts the distance and high-speed counters, which only
            // advance while it is true.
            Controller.can_play = false;
            UnityEngine.Object.Instantiate(this.pause);
        }
    }

    public virtual void Accelerate()
    {
        this.player.SendMessage("Accelerating", UnityEngine.SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Releasing the accelerate control sends the player the Braking message.
    /// </summary>
    public virtual void NotAccelerate()
    {
        this.player.SendMessage("Braking", UnityEngine.SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Braking()
    {
    }

    public virtual void NotBraking()
    {
    }

    public virtual void Turn_Right()
    {
        // Each flag stays set until its matching Not_ handler runs, so press and release must come
        // in pairs.
        Player.turning_right = true;
    }

    public virtual void Not_Turn_Right()
    {
        Player.turning_right = false;
    }

    public virtual void Turn_Left()
    {
        Player.turning_left = true;
    }

    public virtual void Not_Turn_Left()
    {
        Player.turning_left = false;
    }

    public virtual void Update()
    {
        if(UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            this.Pause();
        }
    }
}
