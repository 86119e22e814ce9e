/*
 * Decides and draws the end-of-level screen. Each OnGUI call finds the objects tagged Panda,
 * Gallina and Elefante, reads their Anima components and sums saved, lost, score and bonus
 * counters into private fields. Reaching needLost losses draws the loss window. If every animal
 * not lost is saved and all three sit exactly at their parking height, the results go to
 * PlayerPrefs and the win window is drawn. windowPerse and windowSalvate read the sums from that
 * same OnGUI pass, and their buttons load other scenes.
 */
using UnityEngine;

public class puntiLivello : MonoBehaviour {
	
	public int totaliAnime;
	/// <summary>
	/// The loss test is punteggiPerse &gt;= needLost, so with the default 0 any lost total of zero
	/// or more meets it; the inspector value sets the real limit.
	/// </summary>
	public int needLost = 0;
	public int totPuntiAnime;
	
	private int punteggiPerse;
	private int punteggiSalvate;
	private int punteggiScore;
	/// <summary>
	/// Stays 0 until the win branch sets it to 1, and is stored under the key named by sbloccaLVL.
	/// </summary>
	private int sbloccaLivello=0;
	private int PuntiBonus;
	
	/// <summary>
	/// These strings are used as PlayerPrefs keys (animeLVL, puntiLVL, sbloccaLVL, stellePrese) or
	/// as scene names passed to Application.LoadLevel (currentLVL, nextLVL).
	/// </summary>
	public string animeLVL;
	public string puntiLVL;
	public string currentLVL;
	public string nextLVL;
	public string sbloccaLVL;
	public string stellePrese;
	public string labelPerfect;
	
	
	public GUISkin PopUpMenu;
	public GUISkin PopUpMenu2;
	public GUISkin SelectionMenu;
	public GUISkin IconeMainMenu;
	public GUISkin NextLevel;
	public GUISkin Replay;
	public GUISkin PausaGame;
	public GUISkin CameraSwitch;
	public GUISkin Perfect;
	public AudioClip bottoneSuono;
	public GameObject FondoPopUp;
	public Texture2D SfondoFinePartitaImmagine;
	public string NomeLivello;
	
	public GameObject Panda;
	public GameObject Gallina;
	public GameObject Elefante;
	/// <summary>
	/// Copied each OnGUI call from each Anima's ParcheggioAnime and compared with the live Y
	/// positions of the Panda, Gallina and Elefante fields.
	/// </summary>
	private float posizionePanda;
	private float posizioneGallina;
	private float posizioneElefante;

	public bool tastoAndroid;
	
	/// <summary>
	/// The window is centred on the screen size read in Awake. A 500x350 window on 1280x720 starts
	/// at (390, 185).
	/// </summary>
	private Rect windowRect;

	// Screen is read in Awake: a field initializer may run off the main thread while the scene loads.
	void Awake () {
		windowRect = new Rect(Screen.width/2 - 250,Screen.height/2 - 175, 500, 350); 
	}
	private void OnGUI () {
		GUI.skin = PopUpMenu;
		// These lookups run on every OnGUI call, which Unity can make several times per frame; a
		// missing tagged object or a missing Anima makes these lines throw.
		Anima animaPanda = GameObject.FindWithTag("Panda").GetComponent<Anima>();
		Anima animaGallina = GameObject.FindWithTag("Gallina").GetComponent<Anima>();
		Anima animaElefante = GameObject.FindWithTag("Elefante").GetComponent<Anima>();
		punteggiSalvate = animaPanda.animeSalvate + animaGallina.animeSalvate + animaElefante.animeSalvate;
		punteggiPerse = animaPanda.animePerse + animaGallina.animePerse + animaElefante.animePerse;
		punteggiScore = animaPanda.animeScore + animaGallina.animeScore + animaElefante.animeScore;
		PuntiBonus = animaPanda.PunteggiBonus + animaGallina.PunteggiBonus + animaElefante.PunteggiBonus;
		posizionePanda = animaPanda.ParcheggioAnime;
		posizioneGallina = animaGallina.ParcheggioAnime;
		posizioneElefante = animaElefante.ParcheggioAnime;
		
		
		
		
		
		// Example: with needLost 3, a lost total of 3 draws the loss window and stops the win
		// branch, which needs punteggiPerse < needLost.
		if( punteggiPerse >= needLost){
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height),SfondoFinePartitaImmagine);
		windowRect = GUILayout.Window(0, windowRect, windowPerse, "Lost too many souls"); 
			
			GUI.skin = PopUpMenu2;
			
			GUI.skin = PausaGame;
			// Screen.height - Screen.height is 0, so both 110-pixel buttons sit in the top-right
			// corner, the second one 221 pixels from the right edge.
			if (GUI.Button (new Rect(Screen.width -  110, Screen.height - Screen.height, 110,110), "")){
				audio.PlayOneShot(bottoneSuono); 
			}
			
			GUI.skin = CameraSwitch;
			if (GUI.Button (new Rect(Screen.width -  221, Screen.height - Screen.height, 110, 110), "")){
				audio.PlayOneShot(bottoneSuono); 
			}
			
		}
		// Example: totaliAnime 10, 2 lost and needLost 3 needs exactly 8 saved before the position
		// checks run.
		if (punteggiSalvate == totaliAnime - punteggiPerse && punteggiPerse < needLost){
			
			// These are exact float comparisons, so the window appears only once each animal's Y
			// equals its parking value exactly.
			if(Panda.transform.position.y == posizionePanda){
				if(Gallina.transform.position.y == posizioneGallina){
					if(Elefante.transform.position.y == posizioneElefante){
						
            	
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height),SfondoFinePartitaImmagine);
						sbloccaLivello = 1;
						windowRect = GUILayout.Window(1, windowRect, windowSalvate, "Level: " + NomeLivello + " complete"); 
						// These PlayerPrefs writes repeat on every OnGUI call while the win state
						// holds, each call overwriting the last.
						PlayerPrefs.SetInt(animeLVL, punteggiSalvate);
            
            
            			PlayerPrefs.SetInt(puntiLVL, punteggiScore);
            			PlayerPrefs.SetInt(stellePrese, PuntiBonus);
            			PlayerPrefs.SetInt(sbloccaLVL, sbloccaLivello);
            			
            			GUI.skin = PopUpMenu2; 
						// Unless the score reaches totPuntiAnime, labelPerfect keeps whatever
						// value it already had.
						if(punteggiScore >= totPuntiAnime ){
							GUI.skin = Perfect;
							labelPerfect = "* PERFECT GAME *" ;
						}
            			
            			GUI.Label(new Rect(Screen.width/2 - 300, Screen.height - Screen.height + 10, 600, 300),labelPerfect);
            			
            			GUI.skin = PausaGame;
            			
							if (GUI.Button (new Rect(Screen.width -  110, Screen.height - Screen.height, 110,110), "")){
								audio.PlayOneShot(bottoneSuono); 
							}
							
							GUI.skin = CameraSwitch;
							if (GUI.Button (new Rect(Screen.width -  221, Screen.height - Screen.height, 110, 110), "")){
								audio.PlayOneShot(bottoneSuono); 
							}
					}
				}
			}
			
			
		}
		
		
		
	}
	/// <summary>
	/// The labels use fixed Rects relative to the window, while GUILayout.Space(200) pushes the
	/// three layout buttons below them; setting GUI.skin before each button gives it its icon.
	/// </summary>
	void windowPerse (int id) { 
		
				
	
	
	tastoAndroid = true;
	
	GUILayout.BeginVertical(); 
		
		
		GUI.Label(new Rect (0, 70, 200,50), "Saved: "+ (punteggiSalvate) + '/' + totaliAnime);
		// The star count is shown out of a fixed 3.
		GUI.Label(new Rect (0, 120, 200,50), "Stars: "+ PuntiBonus + '/' + 3);
		GUI.Label(new Rect (0, 170, 200,50), "Score: "+ 0);
		
		GUILayout.Space(200);
		GUILayout.BeginHorizontal();
		GUILayout.Space(40);
		GUI.skin = Replay; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110)))
		{
			audio.PlayOneShot(bottoneSuono); 
			// Reloads the scene named by currentLVL to replay the level.
			Application.LoadLevel(currentLVL);
		}
		
		GUILayout.Space(40);
		GUI.skin = SelectionMenu; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110)))
		{
			audio.PlayOneShot(bottoneSuono); 
			Application.LoadLevel("SelectionMenu");
		}
		GUILayout.Space(40);
			GUI.skin = IconeMainMenu; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110))){
			 
			audio.PlayOneShot(bottoneSuono); 
			Application.LoadLevel("MainMenu");
		}
		GUILayout.EndHorizontal();
	GUILayout.EndVertical(); 
	
	}
	/// <summary>
	/// Follows the same layout as windowPerse, but it shows the real score and its first button
	/// loads nextLVL.
	/// </summary>
	void windowSalvate (int id) { 
			
	
	tastoAndroid = true;
	
	GUILayout.BeginVertical(); 
		
		
		GUI.Label(new Rect (0, 70, 200,50), "Saved: "+ (punteggiSalvate) + '/' + totaliAnime);
		GUI.Label(new Rect (0, 120, 200,50), "Stars: "+ PuntiBonus + '/' + 3);
		GUI.Label(new Rect (0, 170, 220,50), "Score: "+ punteggiScore);
		
		GUILayout.Space(200);
		GUILayout.BeginHorizontal();
		GUILayout.Space(40);
		GUI.skin = NextLevel; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110)))
		{
			audio.PlayOneShot(bottoneSuono); 
			Application.LoadLevel(nextLVL);
		}
		
		GUILayout.Space(40);
		GUI.skin = SelectionMenu; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110)))
		{
			audio.PlayOneShot(bottoneSuono); 
			Application.LoadLevel("SelectionMenu");
		}
		GUILayout.Space(40);
		GUI.skin = IconeMainMenu; 
		if (GUILayout.Button("", GUILayout.Width (110), GUILayout.Height (110))){
			audio.PlayOneShot(bottoneSuono); 
			Application.LoadLevel("MainMenu");
		}
		GUILayout.EndHorizontal();
	GUILayout.EndVertical(); 
	
	}
	
}
