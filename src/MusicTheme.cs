using UnityEngine;

/// <summary>
/// The game's one theme player for the whole run: it sits beside the theme's AudioSource, is the
/// Instance from the moment it wakes and keeps its object across scene loads.
/// </summary>
public class MusicTheme : MonoBehaviour
{
	public static MusicTheme Instance;

	void Awake ()
	{
		Instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void Play ()
	{
		audio.Play();
	}

	public void Stop ()
	{
		audio.Stop();
	}
}
