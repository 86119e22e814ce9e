/*
 * Intro screen. On start the theme music stops and "valoreBoleano" is stored as 1; a tap anywhere
 * plays a click, restarts the music, stores 0 and loads MainMenu.
 */
using UnityEngine;

public class IntroMenu : MonoBehaviour {
	public GUISkin myskin ;
	public AudioClip bottoneSuono;

	void Start () {
		MusicTheme.Instance.Stop();

		PlayerPrefs.SetInt("valoreBoleano", 1);
	}
	void Update(){
				if (Application.platform == RuntimePlatform.Android)
						if (Input.GetKeyDown (KeyCode.Escape)) {
								Application.Quit ();
						}
	}
	void OnGUI () {
		
		GUI.skin = myskin;

     
		// Screen.width - Screen.width is 0, so the button covers the whole screen from the
		// top-left corner.
		if (GUI.Button(new Rect(Screen.width - Screen.width,Screen.height - Screen.height,Screen.width,Screen.height),string.Empty))
		{
			audio.PlayOneShot(bottoneSuono);
			MusicTheme.Instance.Play();

			PlayerPrefs.SetInt("valoreBoleano", 0);

			Application.LoadLevel ("MainMenu");
		}

	}
}
