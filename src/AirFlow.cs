/*
 * Pushes up to three assigned bodies with an impulse of (VentoOriz, VentoVerti, 0) while they are
 * inside this object's trigger. OnTriggerEnter sets a flag for the entering tag and gives that
 * collider one immediate push. Update then repeats the push every frame while the flag holds, and
 * OnTriggerExit clears it. The tags map to fields: "Panda" to Animale01, "Gallina" to Animale02,
 * "Elefante" to Animale03.
 */
using UnityEngine;

public class AirFlow : MonoBehaviour 
{
	
	public float VentoVerti;
	public float VentoOriz;
	public Transform Animale01;
	public Transform Animale02;
	public Transform Animale03;
	/// <summary>
	/// False until the first trigger entry, so no wind force is applied before then.
	/// </summary>
	bool CollusoPanda;
	bool CollusoGallina;
	bool CollusoElefante;


	void Update () 
	{
		if (CollusoPanda == true) 	
		{
			// An impulse is added once per Update, so the total push over a stay grows with the
			// frame rate as well as with time inside.
			Animale01.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse);
		}
		if (CollusoGallina == true) {

			Animale02.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse);
		}
		if (CollusoElefante == true) {
			Animale03.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse);
		}
		
		if (CollusoPanda == false) 	
		{
			Animale01.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse);
		}
		if (CollusoGallina == false) {
			
			Animale02.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse);
		}
		if (CollusoElefante == false) {
			Animale03.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse);
		}
		
	}
	

	void OnTriggerEnter(Collider Others) 
	{
		if (Others.tag == "Panda")
		{
			CollusoPanda = true;
			// Pushes the entering collider itself on its first frame, while Update acts on the
			// assigned Transform.
			Others.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse );
		}
		if (Others.tag == "Gallina")
		{
			CollusoGallina = true;
			Others.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse );
		}
		if (Others.tag == "Elefante")
		{
			CollusoElefante = true;
			Others.rigidbody.AddForce (VentoOriz, VentoVerti, 0.0f, ForceMode.Impulse );
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Panda")
		{
			CollusoPanda = false;
			other.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse );
		}
		if (other.tag == "Gallina")
		{
			CollusoGallina = false;
			other.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse );
		}
		if (other.tag == "Elefante")
		{
			CollusoElefante = false;
			other.rigidbody.AddForce (0.0f, 0.0f, 0.0f, ForceMode.Impulse );
		}
	}
	
	
}
