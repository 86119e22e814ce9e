using UnityEngine;

/// <summary>
/// SCRIPT PER LA PRODUZIONE DEL SUONO QUANDO I PERSONAGGI COLPISCONO I MURI DURANTE IL GIOCO
/// </summary>
public class muriSound : MonoBehaviour 
{
	public AudioClip rinbalzaAnima;

	// rileva la collisione dei personaggi sui muri
	void OnTriggerEnter (Collider  Others)
	{
		// elefante
		if (Others.tag == "Elefante")
		{
			// One-shots overlap, so several animals hitting at once all sound.
			audio.PlayOneShot(rinbalzaAnima);
		}
		// panda
		if (Others.tag == "Panda")
		{
			audio.PlayOneShot(rinbalzaAnima);
		}
		// gallina
		if (Others.tag == "Gallina")
		{
			audio.PlayOneShot(rinbalzaAnima);
		}
	}
}
