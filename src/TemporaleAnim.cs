using UnityEngine;

/// <summary>
/// SCRIPT PER L'ANIMAZIONE CONTINUA DELLE NUVOLE DI TEMPORALE
/// </summary>
public class TemporaleAnim : MonoBehaviour 
{
	// TRANSFORMAZIONE DEGLI OGGETTI SELEZIONATI
	public Transform Temporale;

	// veocita di traslazione su X e Y
	public float velocita; 
	public float limitUp, limitDown, limitSix, limitDex;

	// variabili per la modifica della direzione
	public int direzioneX = 1; 
	public int direzioneY = 1;

	void Update() 
	{
		// assegno la posizione corrente del personaggio a una variabile Vector3
		Vector3 posizioneCorrente = new Vector3( Temporale.transform.position.x, Temporale.transform.position.y, Temporale.transform.position.z);

		// da un'animazione di spostamento veloce alle nuvole su X e Y
		Temporale.transform.Translate(direzioneX * Time.deltaTime * velocita, direzioneY * Time.deltaTime * velocita, 0);

		// condizioni che cambiano la funzione della velocita
		if (posizioneCorrente.y >= limitUp) 
		{
			// Only the sign is flipped, so the cloud can overshoot a limit by up to one frame's
			// step before turning back.
			direzioneY = -1;
		}
		if (posizioneCorrente.y <= limitDown) 
		{
			direzioneY = 1;
		}
		// If limitSix is at least limitDex, both checks can fire and the right limit wins because
		// it is checked last.
		if (posizioneCorrente.x <= limitSix) 
		{
			direzioneX = 1;
		}
		if (posizioneCorrente.x >= limitDex) 
		{
			direzioneX = -1;
		}
	}
}
