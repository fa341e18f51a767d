/*
 * Makes the attached UI Image blink when the object starts. It toggles visibility every 0.4
 * seconds across ten waits, about four seconds in all, and leaves the Image shown.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Info : MonoBehaviour
{
    /// <summary>
    /// Declaring Start as an IEnumerator makes Unity run it as a coroutine. WaitForSeconds uses
    /// scaled time, so with Time.timeScale at 0 the blinking pauses.
    /// </summary>
    public virtual IEnumerator Start()
    {
        this.GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        this.GetComponent<Image>().enabled = true;
        yield break;
    }

    public virtual void Main()
    {
    }
}
