/*
 * Tracks one soul's score and look as it falls through the scene. OnTriggerEnter reacts by tag:
 * hazards lower animeScore, clamped at 0, unless immunita is set, pickups raise it, "Salvezza"
 * pins the soul in place and starts it shrinking, and "Grandine" freezes it. Update reads immunity
 * from PlayerPrefs under Soggetto and clears hit effects 0.2 s after the last event. It also runs
 * the freeze, shrink and grow timers and parks a lost soul. OnGUI draws the freeze countdown.
 */
using UnityEngine;

public class Anima : MonoBehaviour 
{
	/// <summary>
	/// Incremented once per "Salvezza" entry.
	/// </summary>
	public int animeSalvate;
	public int animePerse;
	bool BonusBoolA;
	bool BonusBoolB;
	bool BonusBoolC;
	/// <summary>
	/// Number of distinct bonus objects collected, from 0 to 3; recomputed at the end of every
	/// OnTriggerEnter.
	/// </summary>
	public int PunteggiBonus;
	/// <summary>
	/// With safePosY, the point the soul is moved to on "Salvezza", at z = -10.
	/// </summary>
	public float safePosX;
	public float safePosY;
	public TextMesh puntiTolti;

	private Color mioColoreRosso= new Color(1.0f,0.0f,0.0f,1.0f);
	private Color mioColoreVerde = new Color(0.0f,1.0f,0.0f,1.0f);

	/// <summary>
	/// Seconds since the last hit or pickup. Once it reaches 0.2, Update restores texPrincipale and
	/// clears the text every frame, so a hit texture shows for about 0.2 s.
	/// </summary>
	private float tempoTrascorso;
	bool Ascesa;
	public float ParcheggioAnime;
	public Texture texPrincipale;
	public Texture texRinbalzo;
	public Texture texColpito;
	public Texture texSalvezza;
	public Texture texIncenerito;
	public Texture texGhiaccio;
	public AudioClip Stelline;
	public AudioClip esplosione;
	public AudioClip Monetine;
	public AudioClip Squeez;
	public AudioClip Fail;
	public AudioClip Hai;
	bool ghiacciato;
	bool fermaAnimazio;
	bool caduta;
	float timerGhiaccio;
	/// <summary>
	/// Freeze length in seconds; also the value the countdown restarts from.
	/// </summary>
	public float timerGhiacciato;
	bool Riducimelo;
	bool Ingrandisci;
	public GUISkin LabelTimer;
	
	/// <summary>
	/// Counts down while frozen and is shown as (int) value + 1, so 2.4 s left displays 3.
	/// </summary>
	float contDownGhiaccio = 0;
	int castGhiacciato;
	
	float contDownRiduzione = 0;
	int castRiduzione;
	
	public int animeScore = 100;
	
	public bool immunita;
	
	public string Soggetto;
	public bool AnimaSalvataImmunita;

	//Inizio
	
	void Start () 
	{
		immunita = false;
		ghiacciato = false;
	}
	
	//Update
	void Update ()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key. immunita is only ever turned on here;
		// after Start nothing in this class turns it off.
		int immune = PlayerPrefs.GetInt(Soggetto);
		
		if (immune >= 1)
		{
			immunita = true;
		}
		
		rigidbody.sleepVelocity = 0.01f;
		tempoTrascorso += Time.deltaTime;
		
		// Runs before the freeze block, so while frozen the ice texture set below wins each frame.
		if (tempoTrascorso >= 0.2f)
		{
			puntiTolti.text =  string.Empty;
			renderer.material.mainTexture = texPrincipale;
		}
		
		if (ghiacciato == true) 
		{
			timerGhiaccio += Time.deltaTime;
			puntiTolti.text = string.Empty;
			renderer.material.mainTexture = texGhiaccio;
			// Heavier while frozen; mass goes back to 1 when the freeze ends.
			rigidbody.mass = 3.0f;
			contDownGhiaccio -= Time.deltaTime;
			castGhiacciato = (int)contDownGhiaccio + 1;
			
		}
		
		if (timerGhiaccio >= timerGhiacciato) 
		{
			timerGhiaccio = 0.0f;
			ghiacciato = false;
			puntiTolti.text = string.Empty;
			renderer.material.mainTexture = texPrincipale;
			rigidbody.mass = 1.0f;
			contDownGhiaccio = timerGhiacciato;
		}
		
		// The fail sound plays once as the soul falls past -12.
		if(transform.position.y <= -12.0f)
		{
			if (!caduta)
				audio.PlayOneShot(Fail);
			renderer.material.mainTexture = texIncenerito;
		}
		// Updated after the check, so the sound compares against the previous frame and plays only
		// on the frame of crossing.
		caduta = transform.position.y <= -12.0f;
		
		// Below -20 the soul is lost and parked, frozen in place at ParcheggioAnime.
		if (transform.position.y <= -20.0f) 
		{
			animePerse++;
			// As a trigger the parked collider no longer collides physically but still raises
			// trigger events.
			collider.isTrigger = true;
			transform.position = new Vector3 (transform.position.x,
			                                  ParcheggioAnime,
			                                  -10.0f);
			rigidbody.constraints =  RigidbodyConstraints.FreezePositionY |
									 RigidbodyConstraints.FreezePositionX |
									 RigidbodyConstraints.FreezePositionZ |
									 RigidbodyConstraints.FreezeRotation;
			animeScore = 0;
		}
		
		
		// Shrinks 0.3 units per second, so from scale 1 it reaches 0 in about 3.3 s. It then moves
		// to ParcheggioAnime, keeping x and z. Ascesa is never cleared, so this clamp repeats
		// every later frame.
		if (Ascesa == true)
		{
			AnimaSalvataImmunita = true;
			transform.localScale -= new Vector3(0.3f * Time.deltaTime,
			                                    0.3f * Time.deltaTime,
			                                    0.3f * Time.deltaTime);
			
			if (transform.localScale.y <= 0.0f)
			{
				transform.localScale = new Vector3 (0.0f,
				                                    0.0f,0.0f);
				transform.position = new Vector3 (transform.position.x,
				                                  ParcheggioAnime,
				                                  transform.position.z);
				
			}
		}
		
		
		// At 1.5 per second, shrinking from scale 1.0 to the 0.8 floor takes about 0.13 s.
		if (Riducimelo == true) 
		{
			transform.localScale -= new Vector3(1.5f * Time.deltaTime,
			                                    1.5f * Time.deltaTime,
			                                    1.5f * Time.deltaTime); 
			
			if (transform.localScale.y <= 0.8f)
			{
				transform.localScale = new Vector3 (0.8f,0.8f,0.8f);
				Riducimelo = false;
			}
		}
		
		
		// Growing from 1.0 to the 1.3 cap takes 0.2 s.
		if (Ingrandisci == true) 
		{
			transform.localScale += new Vector3(1.5f * Time.deltaTime,
			                                    1.5f * Time.deltaTime,
			                                    1.5f * Time.deltaTime); 
			
			if (transform.localScale.y >= 1.3f)
			{
				transform.localScale = new Vector3 (1.3f,1.3f,1.3f);
				Ingrandisci = false;
			}
		}
		
		
		
		animationEvent codScossa = this.GetComponent("animationEvent") as animationEvent;
		// Looked up every frame; an object tagged "Fulminata" with DistuggiFulmine must exist in
		// the scene.
		DistuggiFulmine codFulmine = GameObject.FindWithTag ("Fulminata").GetComponent<DistuggiFulmine>();

		//Con il fermaAnimazio=true, l'animazione si blocca.
		fermaAnimazio = codFulmine.fermaAnimazio == true;
		if (fermaAnimazio == true)
		{
			// This only forces the shock animation off; the triggers turn it back on.
			codScossa.playAnimate = false;
		}



	}
	

	void OnGUI()
	{
		if (ghiacciato == true)
		{
			GUI.skin = LabelTimer;
			// Placed 50 px left of screen centre and 100 px from the top; castGhiacciato 3 shows
			// "00:03".
			GUI.Label (new Rect (Screen.width/2-50,100.0f,200.0f,200.0f),
			           "00:0" + castGhiacciato);
		}
	}

	
	/// <summary>
	/// Each tag is tested by its own if, so one entry can match only its own branch, but the bonus
	/// tally at the end runs on every entry.
	/// </summary>
	void OnTriggerEnter (Collider Others)
	{
		
		animationEvent codScossa = this.GetComponent("animationEvent") as animationEvent;
		
		if (Others.tag == "Rinbalzo")
		{
			renderer.material.mainTexture = texRinbalzo;
			tempoTrascorso = 0.0f;
		}
		
		
		if (Others.tag == "RinbalzoVerticale")
		{
			renderer.material.mainTexture = texRinbalzo;
			tempoTrascorso = 0.0f;
		}
		if (Others.tag == "CubeDestro" || Others.tag == "CubeSinistro")
		{
			renderer.material.mainTexture = texRinbalzo;
			audio.PlayOneShot(Squeez);
			tempoTrascorso = 0.0f;
		}
		
		// Overwriting texPrincipale means the 0.2 s restore in Update keeps showing texSalvezza
		// from now on.
		if (Others.tag == "Salvezza")
		{
			
			animeScore = animeScore + 100;
			renderer.material.mainTexture = texSalvezza;
			texPrincipale = texSalvezza;
			transform.position = new Vector3 (safePosX,
			                                  safePosY,
			                                  -10.0f);
			 rigidbody.constraints =  RigidbodyConstraints.FreezePositionY |
										RigidbodyConstraints.FreezePositionX |
										RigidbodyConstraints.FreezePositionZ |
										RigidbodyConstraints.FreezeRotation;
			Ascesa = true;
			animeSalvate++;
		}
		
		if(Others.tag == "Temporale" && immunita == false)
		{
			audio.PlayOneShot(Hai);
			codScossa.playAnimate = true;
			puntiTolti.font.material.color = mioColoreRosso;
			animeScore = animeScore - 1;
		
			// Hazard pattern: subtract, then show the text only if the score is still at least 1,
			// otherwise clamp to 0 and show "0". With score 5, a "Bomba" hit gives -5, which
			// becomes 0 with text "0".
			if (animeScore >= 1) 
			{
				puntiTolti.text = "-1";
			}
			
			if (animeScore <= 0) 
			{
				animeScore = 0;
				puntiTolti.text = "0";
			}
			
			tempoTrascorso = 0.0f;
		}
		
		
		if (Others.tag == "Bomba" && immunita == false)
		{
			
			audio.PlayOneShot (Hai);
			audio.PlayOneShot (esplosione);
			renderer.material.mainTexture = texColpito;
			puntiTolti.font.material.color = mioColoreRosso;
			animeScore = animeScore - 10;
			if (animeScore >= 1) 
			{
				puntiTolti.text = "-10";
			}
			
			if (animeScore <= 0) 
			{
				animeScore = 0;
				puntiTolti.text = "0";
			}
			tempoTrascorso = 0.0f;
		}
		
		if (Others.tag == "Meteors" && immunita == false)
		{
			
			audio.PlayOneShot (Hai);
			audio.PlayOneShot (esplosione);
			renderer.material.mainTexture = texColpito;
			puntiTolti.font.material.color = mioColoreRosso;
			animeScore = animeScore - 10;
			if (animeScore >= 1) 
			{
				puntiTolti.text = "-20";
			}
			
			if (animeScore <= 0) 
			{
				animeScore = 0;
				puntiTolti.text = "0";
			}
			tempoTrascorso = 0.0f;
		}
		
		
		// Re-entering restarts both the freeze timer and the countdown from the full
		// timerGhiacciato.
		if (Others.tag == "Grandine" && immunita == false)
		{
			
			puntiTolti.text = string.Empty;
			ghiacciato = true;
			timerGhiaccio = 0.0f;
			contDownGhiaccio = timerGhiacciato; 
		}
		
		if (Others.tag == "Fulminata" && immunita == false)
		{
			audio.PlayOneShot (Hai);
			codScossa.playAnimate = true;
			puntiTolti.font.material.color = mioColoreRosso;
			animeScore = animeScore - 1;
			
			if (animeScore >= 1) 
			{
				puntiTolti.text = "-2";
			}
			
			if (animeScore <= 0) 
			{
				animeScore = 0;
				puntiTolti.text = "0";
			}
			
			tempoTrascorso = 0.0f;
		}
		
		
		
		// Ignored while frozen. Setting tempoTrascorso to -1 keeps texIncenerito visible for 1.2 s
		// instead of 0.2 s.
		if(Others.tag == "Sfiammata" && immunita == false && ghiacciato == false)
		{

			audio.PlayOneShot (Hai);
			renderer.material.mainTexture = texIncenerito;
			puntiTolti.font.material.color = mioColoreRosso;
			animeScore = animeScore - 2;
			
			if (animeScore >= 1) 
			{
				puntiTolti.text = "-4";
			}
			
			if (animeScore <= 0) 
			{
				animeScore = 0;
				puntiTolti.text = "0";
			}
			
			tempoTrascorso = -1.0f;
		}
		
		// Size changes are not gated by immunita.
		if (Others.tag == "Riduttore")
		{
			Riducimelo = true;
		}
		
		if (Others.tag == "Ingranditore")
		{
			Ingrandisci = true;
		}
		
		
		if (Others.tag == "Sferepunti")
		{
			puntiTolti.font.material.color = mioColoreVerde;
			puntiTolti.text = "+2";
			animeScore = animeScore + 1;
			audio.PlayOneShot(Monetine);
			
			tempoTrascorso = 0.0f;
		}
		
		
		if (Others.tag == "BonusObjectA")
		{
			puntiTolti.font.material.color = mioColoreVerde;
			puntiTolti.text = "+10";
			animeScore	= animeScore + 5;
			tempoTrascorso = 0.0f;
			BonusBoolA = true;
			audio.PlayOneShot(Stelline);
		}
		
		if (Others.tag == "BonusObjectB")
		{
			puntiTolti.font.material.color = mioColoreVerde;
			puntiTolti.text = "+10";
			animeScore	= animeScore + 5;
			tempoTrascorso = 0.0f;
			BonusBoolB = true;
			audio.PlayOneShot(Stelline);
		}
		
		if (Others.tag == "BonusObjectC")
		{
			puntiTolti.font.material.color = mioColoreVerde;
			puntiTolti.text = "+10";
			animeScore	= animeScore + 5;
			tempoTrascorso = 0.0f;
			BonusBoolC = true;
			audio.PlayOneShot(Stelline);
			
		}
		
		// The bonus flags are never cleared, so the tally only grows; collecting A and C gives 2.
		if (BonusBoolA == true || BonusBoolB == true || BonusBoolC == true)
		{
			PunteggiBonus = 1;
			if ((BonusBoolA == true && BonusBoolB == true) || (BonusBoolA == true && BonusBoolC == true) || (BonusBoolB == true && BonusBoolC == true))
			{
				PunteggiBonus = 2;
				if (BonusBoolA == true && BonusBoolB == true && BonusBoolC == true)
				{
					PunteggiBonus = 3;
				}
			}
		}
	}
	
	/// <summary>
	/// Leaving the storm or the lightning stops the shock animation and restarts the 0.2 s display
	/// timer.
	/// </summary>
	void OnTriggerExit (Collider other)
	{			
		animationEvent codScossa = this.GetComponent("animationEvent") as animationEvent;
		if(other.tag == "Temporale")
		{
			codScossa.playAnimate = false;
			tempoTrascorso = 0.0f;

		}
		
		if(other.tag == "Fulminata")
		{
			codScossa.playAnimate = false;
			tempoTrascorso = 0.0f;
		}
		
		// Resetting to 0 here cuts the -1 lead from "Sfiammata", so the burnt texture clears 0.2 s
		// after leaving.
		if(other.tag == "Sfiammata")
		{
			
			tempoTrascorso = 0.0f;

		}
		
	}
	
}
