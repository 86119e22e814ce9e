using UnityEngine;

/// <summary>
/// CLASSE IN FUNZIONE DELLE SPINTE
/// </summary>
public class SpintaAnime : MonoBehaviour 
{
	// impatto e spinte verticali e orizzontali
	float ImpattoVerti = 5.5f;
	float ImpattoOriz = 5.5f;
	float SpintaVerticale = 5.5f;
	float SpintaVerticaleNuvola = 5.3f;

	void Start () 
	{
	
	}

	void Update () 
	{
		
	}

	// SPINTA VERSO DESTRA
	void OnTriggerEnter (Collider  Others)
	{
		if (Others.tag == "CubeDestro")
		{
			// Each tag check is a separate if, so a collider matching several cases would add each
			// impulse; here each tag matches only one branch per contact.
			this.rigidbody.AddForce(ImpattoOriz, ImpattoVerti, 0, ForceMode.Impulse);
		}

		// SPINTA VERSO SINISTRA
		if (Others.tag == "CubeSinistro")
		{
			this.rigidbody.AddForce(-ImpattoOriz, ImpattoVerti, 0, ForceMode.Impulse);
		}

		// SPINTA VERTICALE PER GLI ANIMALI
		if (Others.tag == "Rinbalzo")
		{
			// Impulse applies the whole force at once, so the push does not scale with frame rate
			// or trigger duration.
			this.rigidbody.AddForce(0, SpintaVerticale, 0, ForceMode.Impulse);
		}

		// SPINTA VERTICALE PER LE NUVOLE
		if (Others.tag == "RinbalzoVerticale")
		{
			this.rigidbody.AddForce(0, SpintaVerticaleNuvola, 0, ForceMode.Impulse);
		}
	}
}
