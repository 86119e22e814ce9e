/*
 * Runs the in-level HUD and pause flow. Update builds the list of animals the camera may follow,
 * leaving out any at its parking height, and exposes the current one as focusAnima for
 * PlayerFollow. OnGUI draws the scores, the pause and camera-switch buttons, the pause window and
 * a quit prompt, and stores the parking heights that Update compares. Pause state lives in
 * Time.timeScale, flipped between 0 and 1.
 */
using UnityEngine;

public class LevelMenu : MonoBehaviour
{
	public GUISkin IconeMainMenu;
	public GUISkin PausaSound;
	public GUISkin PausaSoundb;	
	public GUISkin Resume;
	public GUISkin MenuLivelli;
	public GUISkin PopUpMenu;
	public GUISkin CameraSwitch;
	public GUISkin PausaGame;
	public GUISkin PausaGame1;
	public GUISkin PausaGameOff;
	public GUISkin LabelLivello;
	public GUISkin LabelAnime;
	public GUISkin LabelStelle;
	public GUISkin BottoneReallyWant;

	private bool paused = false;
	private bool paused2 = false;
	public AudioClip bottoneSuono;
	/// <summary>
	/// True while the pause window is open; togglePauseOn sets and clears it together with the time
	/// scale.
	/// </summary>
	private bool PopUp = false;
	/// <summary>
	/// True while the quit prompt shows; the Android back key raises it when no pause window is
	/// open, and YES or NO clears it.
	/// </summary>
	private bool PopUpReally = false;

	//BottoniAnime
	public GameObject Panda;
	public GameObject Gallina;
	public GameObject Elefante;
	public GameObject focusAnima;
	/// <summary>
	/// Cycle list for the camera-switch button; Update replaces it once any animal is parked, and
	/// until then the inspector array is used.
	/// </summary>
	public GameObject[] nomeAnima;
	private int nomeCorrente;

	public string NomeLivello;

	private int punteggiScore;
	private int PuntiBonus;
	private int punteggiSalvate;
	private int punteggiAnime;

	/// <summary>
	/// Copied from each Anima in OnGUI and compared in Update; they stay 0 until the first OnGUI.
	/// </summary>
	private float posizionePanda;
	private float posizioneGallina;
	private float posizioneElefante;

	private string livello;

	public GameObject FondoPopUp;
	private GameObject FondoPOPUP;

	/// <summary>
	/// Set once in Awake, so a later screen size change does not move the window.
	/// </summary>
	private Rect windowRect;
	private Rect windowRect2;

	/// <summary>
	/// Refreshed in Update; pausing, the pause window and the quit prompt work only while
	/// OnOffEscape is true and OnOffAndroid is false.
	/// </summary>
	private bool OnOffEscape;
	private bool OnOffAndroid;

	// Screen is read in Awake: a field initializer may run off the main thread while the scene loads.
	void Awake()
	{
		windowRect = new Rect ((Screen.width / 2) - 150, (Screen.height / 2) - 150, 300, 300);
		windowRect2 = new Rect (Screen.width - Screen.width, Screen.height - Screen.height,  Screen.width,  Screen.height);
	}

	void Update()
	{
		PlayerPrefs.GetInt ("valoreBoleano");
		
		// Read before the list is rebuilt below, so a change in the parked set reaches focusAnima
		// on the next frame, with the index already wrapped.
		focusAnima = nomeAnima [nomeCorrente];
	
		// An animal counts as parked when its y exactly equals its parking height. Later tests
		// overwrite earlier ones, so with several parked the last matching block decides.
		if (Panda.transform.position.y == posizionePanda) {
			nomeAnima = new GameObject[2];
			nomeAnima[0] = Elefante;
			nomeAnima[1] = Gallina;
			}
		
		
		if (Gallina.transform.position.y == posizioneGallina) {
			// The order of the two remaining animals depends on whether the index is past the end
			// of the array in force at this point.
			if(nomeCorrente >= nomeAnima.Length){

				nomeAnima = new GameObject[2];
				nomeAnima[0] = Elefante;
				nomeAnima[1] = Panda;

			}else{
				
				nomeAnima = new GameObject[2];
				nomeAnima[0] = Panda;
				nomeAnima[1] = Elefante;
				}
			}
		
		if (Elefante.transform.position.y == posizioneElefante) {
			nomeAnima = new GameObject[2];
			nomeAnima[0] = Panda;
			nomeAnima[1] = Gallina;
			}
		
		// With two parked, a one-item list holds the third animal. With all three parked every
		// pair test matches, and the last one leaves only Gallina.
		if (Panda.transform.position.y == posizionePanda) {
			if (Gallina.transform.position.y == posizioneGallina) {
			nomeAnima = new GameObject[1];
			nomeAnima[0] = Elefante;
			}
		}
		if (Gallina.transform.position.y == posizioneGallina) {
			if (Elefante.transform.position.y == posizioneElefante) {
			nomeAnima = new GameObject[1];
			nomeAnima[0] = Panda;
			}
		}
		if (Elefante.transform.position.y == posizioneElefante) {
			if (Panda.transform.position.y == posizionePanda) {
			nomeAnima = new GameObject[1];
			nomeAnima[0] = Gallina;
			}
		}
		
		
		// Example: the index is 1 and the list shrinks to one animal, so the index goes back to 0.
		if (nomeCorrente >= nomeAnima.Length) {
			nomeCorrente = 0;
		}

		tipsLivello controlloTasto = GetComponent("tipsLivello") as tipsLivello;
		OnOffEscape = controlloTasto.tastoEscape;

		puntiLivello controlloAndroid = GetComponent("puntiLivello") as puntiLivello;
		OnOffAndroid = controlloAndroid.tastoAndroid;


	}

	void OnGUI ()
	{
		//Mi leggo animaScore che sarebbero i miei punti quando sono morta nel livello   

		Anima MyScorePanda = GameObject.FindWithTag ("Panda").GetComponent<Anima> ();            
		Anima MyScoreGallina = GameObject.FindWithTag ("Gallina").GetComponent<Anima> ();
		Anima MyScoreElefante = GameObject.FindWithTag ("Elefante").GetComponent<Anima> ();

		puntiLivello Anime = GameObject.FindWithTag ("MainCamera").GetComponent<puntiLivello> ();

		posizionePanda = MyScorePanda.ParcheggioAnime;
		posizioneGallina = MyScoreGallina.ParcheggioAnime;
		posizioneElefante = MyScoreElefante.ParcheggioAnime;
		// Sums over the three animals; saved counts 1, 0 and 1 with totaliAnime 3 show as 2/3.
		punteggiScore = (MyScorePanda.animeScore + MyScoreGallina.animeScore + MyScoreElefante.animeScore);
		PuntiBonus = (MyScorePanda.PunteggiBonus + MyScoreGallina.PunteggiBonus + MyScoreElefante.PunteggiBonus);
		punteggiSalvate = (MyScorePanda.animeSalvate + MyScoreGallina.animeSalvate + MyScoreElefante.animeSalvate);
		punteggiAnime = Anime.totaliAnime;


		GUI.skin = LabelAnime;
		GUI.Label(new Rect(5,1,280,110), "" + punteggiSalvate +"/" + punteggiAnime);

		GUI.skin = LabelStelle;
		GUI.Label(new Rect(285,1,280,110), "" + PuntiBonus +"/3");

		GUI.skin = LabelLivello;
		GUI.Label(new Rect(565,1,280,110), "" + punteggiScore);
	
		GUI.skin = PopUpMenu;
		GUI.Label(new Rect(Screen.width - Screen.width -25,Screen.height - 50,200,200), "Level: "+ NomeLivello);

		// With the escape flag off the button is still drawn, but a click only plays the sound.
		if (!OnOffEscape) {
			GUI.skin = PausaGame;
			if (GUI.Button (new Rect (Screen.width - 110, Screen.height - Screen.height, 110, 110), string.Empty)) {
				audio.PlayOneShot (bottoneSuono);
			}
		}
	
		//Tasto di Pausa
		if (!PopUpReally && OnOffEscape && !OnOffAndroid) {
			// The toggle button shows only while no quit prompt is up; during the prompt the block
			// below draws a button that only clicks.
			GUI.skin = PausaGame;
			if (GUI.Button (new Rect (Screen.width - 110, Screen.height - Screen.height, 110, 110), string.Empty)) {
				audio.PlayOneShot (bottoneSuono);
				paused = togglePauseOn ();
			}
		}
	
		if (PopUpReally && OnOffEscape && !OnOffAndroid) {
			GUI.skin = BottoneReallyWant;
			windowRect2 = GUI.Window (3, windowRect2, windowReally, string.Empty);

			GUI.skin = PausaGame;
			if (GUI.Button (new Rect (Screen.width - 110, Screen.height - Screen.height, 110, 110), string.Empty)) {
				audio.PlayOneShot (bottoneSuono);
			}
		}

		//Tasto CameraSwitch
		GUI.skin = CameraSwitch;
	
		if (GUI.Button(new Rect(Screen.width - 221,Screen.height - Screen.height,110,110),string.Empty))
		{
				GetComponent<PlayerFollow>().enabled  = true;
				audio.PlayOneShot(bottoneSuono);
				// Example: with two animals, index 1 becomes 2 and wraps to 0; PlayerFollow sees
				// the new focus after the next Update.
				nomeCorrente++;
				if(nomeCorrente >= nomeAnima.Length){
				nomeCorrente = 0;
				}
		}

		//Finestra di Pausa
		GUI.skin = PopUpMenu;

		// With the pause window open, the Android back key unpauses and closes it; the return
		// skips the rest of this call.
		if (PopUp && OnOffEscape && !OnOffAndroid){
			windowRect = GUI.Window (2, windowRect, windowPausa, ("Game Pause"));
		if (Application.platform == RuntimePlatform.Android){
		if (Input.GetKeyDown (KeyCode.Escape)){
					paused = togglePauseOn();
				  	paused2 = false;
					return;
				}
			}

				}
				if(!PopUp && OnOffEscape && !OnOffAndroid){
				    if (Application.platform == RuntimePlatform.Android){
					if (Input.GetKeyDown (KeyCode.Escape)) {
						    PopUpReally = true;
						    } 
		    		}
				}
						
	}

	/// <summary>
	/// A time scale of 0 means paused. Resume destroys the background, clears PopUp and sets the
	/// PausaGame1 skin; pause spawns FondoPopUp at this object's x and y with z -10.5 and swaps in
	/// PausaGameOff.
	/// </summary>
	bool togglePauseOn()
	{
		if(Time.timeScale == 0.0f)
		{
			Destroy(FondoPOPUP);
			PopUp = false;
			PausaGame = PausaGame1;
			Time.timeScale = 1.0f;
			return false;
		}else{
			FondoPOPUP = Instantiate (FondoPopUp, new Vector3 (transform.position.x, transform.position.y,-10.5f),transform.rotation) as GameObject;	
			PopUp = true;
			PausaGame = PausaGameOff;
			Time.timeScale = 0.0f;
			return true;
		}
	}

	bool togglePause2On()
	{
		if(Time.timeScale == 0.0f)
		{
			Time.timeScale = 1.0f;
			return false;
		}else{
			Time.timeScale = 0.0f;
			return true;
		}
	}
	/// <summary>
	/// Two rows of two 110-pixel buttons. Each scene button calls togglePauseOn first so the scale
	/// is back to 1 before loading, because Time.timeScale is global and would stay 0 in the next
	/// scene.
	/// </summary>
	void windowPausa(int id)
	{
		GUILayout.Space (40);
		GUILayout.BeginHorizontal ();
		GUILayout.Space (20); 

		GUI.skin = Resume;
		if (GUILayout.Button (string.Empty,GUILayout.Width(110),GUILayout.Height(110))) {
			audio.PlayOneShot (bottoneSuono); 
			paused = togglePauseOn ();
			puntiLivello controlloRiprova = GetComponent<puntiLivello>();
			livello = controlloRiprova.currentLVL;
			Application.LoadLevel (livello);
		}
		
		GUILayout.Space (20);

		GUI.skin = MenuLivelli;
		if (GUILayout.Button (string.Empty,GUILayout.Width(110),GUILayout.Height(110))) {
			audio.PlayOneShot (bottoneSuono); 
			paused = togglePauseOn ();
			Application.LoadLevel ("SelectionMenu");
		}
		
		GUILayout.EndHorizontal ();


		GUILayout.Space(20); 

		GUILayout.BeginHorizontal ();

		GUILayout.Space (20); 
		GUI.skin = IconeMainMenu;
		
		if (GUILayout.Button (string.Empty,GUILayout.Width(110),GUILayout.Height(110))) {
			audio.PlayOneShot (bottoneSuono); 
			paused = togglePauseOn ();
			Application.LoadLevel ("MainMenu");
		}

		GUILayout.Space (20); 
		// A stored 0 draws PausaSound, which stops the music and stores 1; a stored 1 draws
		// PausaSoundb, which plays it and stores 0; any other value draws no sound button.
		if (PlayerPrefs.GetInt("valoreBoleano") == 0) {
		GUI.skin = PausaSound;
		
		if (GUILayout.Button (string.Empty,GUILayout.Width(110),GUILayout.Height(110))) {

			audio.PlayOneShot(bottoneSuono);

			MusicTheme.Instance.Stop();
			PlayerPrefs.SetInt("valoreBoleano", 1);
			}
		}
		else if (PlayerPrefs.GetInt("valoreBoleano") == 1) {
			GUI.skin = PausaSoundb;
			
			if (GUILayout.Button (string.Empty,GUILayout.Width(110),GUILayout.Height(110))) {
				
				audio.PlayOneShot(bottoneSuono);

				MusicTheme.Instance.Play();
				PlayerPrefs.SetInt("valoreBoleano", 0);
			}
		}
		GUILayout.EndHorizontal ();
	}
		
	void windowReally(int id)
	{

		// On 1280x720, larghezzaX is about 407.6, altezzaY about 327.3 and each button about 213.3
		// wide, so the row 407.6 + 213.3 + 40 + 213.3 + 407.6 comes to about 1282, close to the
		// full width.
		float larghezzaX = Screen.width / 3.14f;
		float altezzaY = Screen.height / 2.2f;
		float pulsanteX = Screen.width / 6f;

		// This runs on every GUI event of the window, and holds the game paused while it shows.
		Time.timeScale = 0.0f;

		GUILayout.BeginVertical ();
		//bache di spazio sopra i pulsanti 
		GUILayout.Space(altezzaY); //questi nel mio caso si riferiscono all'altezza della finestra

		GUILayout.BeginHorizontal (); 

		GUILayout.Space(larghezzaX);
		GUI.skin = BottoneReallyWant;

		// The time is held at 0 above, so the toggle here resumes it; the prompt closes so that no
		// later draw in this frame pauses the loaded scene.
		if (GUILayout.Button ("YES",GUILayout.Width(pulsanteX),GUILayout.Height(110))) {
			
			
			audio.PlayOneShot (bottoneSuono); 
			
			paused2 = togglePause2On ();
			PopUpReally = false;
			Application.LoadLevel ("SelectionMenu");
		}
		
		GUILayout.Space (40);

		// The scale was set to 0 during this event, so the toggle sets it to 1 and play resumes.
		if (GUILayout.Button ("NO",GUILayout.Width(pulsanteX),GUILayout.Height(110))) {
			
			
			audio.PlayOneShot(bottoneSuono);
			
			paused2 = togglePause2On ();
			PopUpReally = false;
		}
		
		GUILayout.Space (larghezzaX);
		
		GUILayout.EndHorizontal ();

		GUILayout.EndVertical ();
		
		
	}


}
