/*
 * Shows a tips screen over a paused level. Start sets Time.timeScale to 0 through togglePauseOn.
 * OnGUI draws a full-screen image, the seven hint strings and a large button. Pressing the button
 * sets timeScale back to 1, sets tastoEscape and disables this component, which stops its OnGUI
 * and Update. togglePauseOn switches timeScale between 0 and 1 and returns true when time is now
 * stopped.
 */
using UnityEngine;

public class tipsLivello : MonoBehaviour {

	public GUISkin skinTips;
	public GUISkin skinTipsLabel;
	
	public Texture2D TipsImmagine; 
	public string Suggerimenti01; 
	public string Suggerimenti02; 
	public string Suggerimenti03; 
	public string Suggerimenti04; 
	public string Suggerimenti05; 
	public string Suggerimenti06; 
	public string Suggerimenti07; 

	public  bool tastoEscape;
	
	private bool paused = true;

	void Start(){
		paused = togglePauseOn();
	}
	void Update(){
		
		if (Application.platform == RuntimePlatform.Android){
			if (Input.GetKeyDown(KeyCode.Escape)){
					// Update runs only while this component is enabled, that is while the tips
					// show with time stopped, so this toggle sets timeScale to 1 before the load;
					// timeScale carries over into the next scene.
					paused = togglePauseOn();
					Application.LoadLevel("SelectionMenu");
			}
			}
	}
	void OnGUI () {
		GUILayout.BeginVertical();
		
		GUI.skin = skinTips;
		
		
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height),TipsImmagine);
		
			
		
		// The button's Rect is (0, 100, width, height), so it covers everything below the top 100
		// pixels.
		if (GUI.Button (new Rect (Screen.width - Screen.width , Screen.height - Screen.height + 100, Screen.width ,  Screen.height), "* PRESS TO PLAY *")){ 
			paused = togglePauseOn();
			tastoEscape=true;
			
			GetComponent<tipsLivello>().enabled = false;
		}
		
		
		GUI.skin = skinTipsLabel;
		// Screen.width / Screen.width is 1, so the label starts at (1, 1).
		GUI.Label(new Rect (Screen.width / Screen.width, Screen.height / Screen.height, Screen.width - 10, Screen.height - 10), 
		    Suggerimenti01 + "\n" + Suggerimenti02 + "\n" + Suggerimenti03 + "\n" + Suggerimenti04 + "\n" + Suggerimenti05 
			+ "\n" + Suggerimenti06 + "\n" + Suggerimenti07);
		
		
		GUILayout.EndVertical();
		}
	/// <summary>
	/// Any timeScale other than 0 counts as running and is set to 0.
	/// </summary>
	bool togglePauseOn() {
		if (Time.timeScale == 0) {
			Time.timeScale = 1;
			return false;
		}
		else
		{
			Time.timeScale = 0;
			return true;
		}
	}
}
