using UnityEngine;

public class BonusPoint : MonoBehaviour {

	public Transform Stelline; //serve per prendere la particella delle stelline
	public int velocita; //per regolare la velocit del cubo

	// Update is called once per frame
	void Update () {

		// Scaling by deltaTime makes velocita a speed in degrees per second on the Y axis.
		transform.Rotate (0f, Time.deltaTime * velocita, 0f); //fa ruotare il cubo

	}

	/// <summary>
	/// Only these three tags collect the cube. Other colliders pass through with no effect.
	/// </summary>
	void OnTriggerEnter (Collider Others){ //quando un collider incontra i tag di questi animali li distrugge (il cubo) e fa apparire le particelle

		if(Others.tag == "Panda" || Others.tag == "Elefante" || Others.tag == "Gallina"){

			Instantiate (Stelline, transform.position, transform.rotation );

			Destroy (gameObject);

		}
	}
}
