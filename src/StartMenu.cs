/*
 * Draws the start menu on each GUI pass as a two-column grid of buttons that play a click sound
 * and then load a scene, quit, or toggle music. The music state is kept in the PlayerPrefs key
 * valoreBoleano, which OnGUI reads to pick the toggle button and writes when it is pressed.
 */
using UnityEngine;

/// <summary>
/// SCRIPT DELLA SCHERMATA DEL MENU DI INIZIO
/// </summary>
public class StartMenu : MonoBehaviour 
{
	
	// suono tap pulsante
	public AudioClip bottoneSuono;

	// pulsanti
	public GUISkin newButton1;
	public GUISkin newButton2;
	public GUISkin newButton3;
	public GUISkin newButton4;
	public GUISkin newButton5;
	public GUISkin newButton5b;
	public GUISkin newButton6;

	void Update()
	{
		PlayerPrefs.GetInt("valoreBoleano");

		// funzione uscita in android
		if (Application.platform == RuntimePlatform.Android)
		{			
			// On Android, Escape is the back button, so going back quits from this menu.
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.Quit();
			}				
		}
	}

	void OnGUI () 
	{
		// PLAY GAME
		GUI.skin = newButton1;
		// Each button is 400 by 120, offset from the screen centre. The left column starts 405 px
		// left of centre and the right one 5 px right of it, so on a 1920-wide screen they span
		// 555–955 and 965–1365.
		if (GUI.Button(new Rect(Screen.width / 2 - 405, Screen.height / 2 - 180, 400, 120), " Play Level"))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.LoadLevel("SelectionMenu");
		}

		// RULES
		GUI.skin = newButton2;
		if (GUI.Button(new Rect(Screen.width / 2 + 5, Screen.height / 2 - 180, 400, 120), "Game Rules  "))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.LoadLevel("RulesMenu");
		}

		// CREDIT
		GUI.skin = newButton3;
		if (GUI.Button(new Rect(Screen.width / 2 - 405, Screen.height / 2 - 60, 400, 120), " Credits"))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.LoadLevel("Credit");
		}

		// QUIT GAME
		GUI.skin = newButton4;
		if (GUI.Button(new Rect(Screen.width / 2 + 5, Screen.height / 2 + 60, 400, 120), "Quit Game"))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.Quit();
		}

		// MUSIC
		if (PlayerPrefs.GetInt("valoreBoleano") == 0)
		{
			// OFF
			GUI.skin = newButton5;
			// Value 0 means music is playing. Pressing this stops the theme and stores 1, so later
			// frames draw the other button.
			if (GUI.Button(new Rect(Screen.width / 2 - 405, Screen.height / 2 + 60, 400, 120), " Music on"))
			{
				audio.PlayOneShot(bottoneSuono);

				MusicTheme.Instance.Stop();						// disattivazione musica

				PlayerPrefs.SetInt("valoreBoleano", 1);
			}
		}
		if (PlayerPrefs.GetInt("valoreBoleano") == 1)
		{
			// ON
			GUI.skin = newButton5b;
			if (GUI.Button(new Rect(Screen.width / 2 - 405, Screen.height / 2 + 60, 400, 120), " Music off"))
			{
				audio.PlayOneShot(bottoneSuono);

				MusicTheme.Instance.Play();						// attivazione musica

				PlayerPrefs.SetInt("valoreBoleano", 0);
			}
		}

		// BONUS STAGE
		GUI.skin = newButton6;
		if (GUI.Button(new Rect(Screen.width / 2 + 5, Screen.height / 2 - 60, 400, 120), "Immunities"))
		{
			audio.PlayOneShot(bottoneSuono);
			Application.LoadLevel("Bonus");
		}
	}
}
