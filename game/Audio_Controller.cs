using UnityEngine;

/// <summary>
/// Shared sound player on the object "Audio_Controller". Other scripts find it by name and send it
/// the Audio_ messages; each plays its own clip once on this object's AudioSource.
/// </summary>
[System.Serializable]
public class Audio_Controller : MonoBehaviour
{
	public AudioClip audio_click;
	public AudioClip audio_cant;
	public AudioClip audio_money;
	public AudioClip audio_spray;
	public AudioClip audio_tune;

	public virtual void Start ()
	{
		// Kept across scene loads, as Shop_Controller is.
		Object.DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void Audio_Click ()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_click);
	}

	public virtual void Audio_Cant ()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_cant);
	}

	public virtual void Audio_Money ()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_money);
	}

	public virtual void Audio_Spray ()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_spray);
	}

	public virtual void Audio_Tune ()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_tune);
	}
}
