using UnityEngine;

public class CreditMenuWindow : MonoBehaviour {
	
	public GUISkin Regole;

	/// <summary>
	/// Subtracting the screen size from itself leaves x = 40, y = 110, and a width of screen width
	/// minus 80, for a 40 pixel margin on each side.
	/// </summary>
	private Rect windowRect;

	// Screen is read in Awake: a field initializer may run off the main thread while the scene loads.
	void Awake () {
		windowRect = new Rect(Screen.width-Screen.width+40, 
		                      Screen.height-Screen.height+110, 
		                      Screen.width-80, 1000);
	}
	
	void OnGUI () {
		GUI.skin= Regole;
		
		// The returned rect is stored so the dragged position persists between frames.
		windowRect = GUI.Window (3, windowRect, windowRegole, string.Empty);
	} //crea la window
	
	void windowRegole(int id) { //dici cosa dentro la window
		GUI.skin = Regole;
		GUILayout.BeginVertical ();
			GUILayout.Space(80);
			GUILayout.BeginVertical();
				GUILayout.Label("Concept, Music, Editing, Programming: \n Marco Ventola", GUILayout.Width (Screen.width),GUILayout.Height(200));
			GUILayout.EndVertical ();
			GUILayout.BeginVertical();
				GUILayout.Label("Concept, 2D Graphics, Level Design: \n Luca Ferrandi", GUILayout.Width (Screen.width),GUILayout.Height(200));
			GUILayout.EndVertical ();
			GUILayout.BeginVertical();
				GUILayout.Label("2D Graphics, Animation: \n Paolo Salvetti", GUILayout.Width (Screen.width),GUILayout.Height(200));
			GUILayout.EndVertical ();
			GUILayout.BeginVertical();
				GUILayout.Label("Sound FX downloaded from: \n http://www.soundjay.com/", GUILayout.Width (Screen.width),GUILayout.Height(200));
			GUILayout.EndVertical ();


		
		float step=5; // passo con cui la finestra viene riportata entro i limiti dello schermo
		
		// The drag area covers the whole window, 1000 pixels tall like the window itself.
		GUI.DragWindow (new Rect (0,0,Screen.width - 80,1000)); // rende la finestra trascinabile
		
												//riporta la finestra entro i limiti verticali dello schermo

		windowRect.x=Screen.width-Screen.width+40;
		// When the window is dragged below y = 110, it is pulled back up by 5 pixels per call
		// until it reaches the top limit.
		if(windowRect.y>Screen.height-Screen.height+110)
		{
			windowRect.y-=1*step;
			step++;
		}
		// Window top may go up to 1015 pixels above the bottom edge, so the 1000 pixel window
		// stays in reach.
		if(windowRect.y<(Screen.height-1015))
		{
			windowRect.y+=1*step;
			step++;
		}
		
		
	}
	
}
