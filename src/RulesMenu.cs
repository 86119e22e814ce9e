/*
 * Draws a rules screen where a top-right button and the Android back key load MainMenu, plus a
 * sound toggle to its left whose skin and action follow the stored valoreBoleano: at 0 it stops
 * MusicTheme and stores 1, at 1 it plays it and stores 0.
 */
using UnityEngine;

public class RulesMenu : MonoBehaviour {
	public GUISkin myskin;
	public GUISkin PausaSound;
	public GUISkin PausaSoundb;
	// Update is called once per frame
	void Update ()
	{
		PlayerPrefs.GetInt("valoreBoleano");
	if(Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape)) {

			Application.LoadLevel("MainMenu");
		}
	}
	public AudioClip bottoneSuono;
	void OnGUI()
	{
		
		GUI.skin = myskin;
		// Screen.height-Screen.height is 0, so this 110-pixel button sits at the top edge; the
		// sound button at width-221 sits just left of it.
		if(GUI.Button(new Rect(Screen.width-110, Screen.height-Screen.height, 110, 110), string.Empty))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.LoadLevel("MainMenu");
		}
		if(PlayerPrefs.GetInt("valoreBoleano")==0){
			GUI.skin = PausaSound;
			if(GUI.Button(new Rect(Screen.width-221, Screen.height-Screen.height, 110, 110), string.Empty))
			{
				audio.PlayOneShot(bottoneSuono);
				MusicTheme.Instance.Stop ();
				PlayerPrefs.SetInt("valoreBoleano", 1);
			}
		}
		if(PlayerPrefs.GetInt("valoreBoleano")==1){
					GUI.skin = PausaSoundb;
			if(GUI.Button(new Rect(Screen.width-221, Screen.height-Screen.height, 110, 110), string.Empty))
			{
				audio.PlayOneShot(bottoneSuono);
				MusicTheme.Instance.Play ();
				PlayerPrefs.SetInt("valoreBoleano", 0);
			}
		}
		
	}
}
