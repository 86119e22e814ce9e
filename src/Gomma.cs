using UnityEngine;

public class Gomma : MonoBehaviour {

	public GameObject TapGomma;
	public float SpintaVerti;
	public float SpintaOriz;
	public Transform AnimalettoPesante;
	public Transform AnimalettoMedio;
	public Transform AnimalettoLeggero;
	private Ray ray;
	private RaycastHit hit;
	private Transform AnimalettiAppiccicati;
	public string nuvolaGomma = "";
	private float tempoTrascorso;
	public AudioClip rinbalzaAnima;

	// Update is called once per frame
	void Update () {

		// Cast every frame from the mouse position, which on touch devices follows the touch.
		ray = Camera.main.ScreenPointToRay (Input.mousePosition); //crea un raggio dalla posizione della camera alla posizione del mouse

		// Hits farther than 100 units from the camera are ignored.
		if (Physics.Raycast (ray, out hit, 100)) {

			if (hit.collider.tag == nuvolaGomma) {
										// questi if dicono : se io clicco sulla nuvola G e "colpisco" l'animaletto allora l'animaletto vola nella direzione impressa 
				if (Input.touchCount > 0 && Input.GetTouch(0).tapCount >= 2 && AnimalettiAppiccicati != null) {

					AnimalettiAppiccicati.rigidbody.constraints = RigidbodyConstraints.None;

					AnimalettiAppiccicati.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;

					AnimalettiAppiccicati.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;

					// The impulse is applied in X and Y only, so SpintaOriz and SpintaVerti set
					// the launch direction and strength.
					AnimalettiAppiccicati.rigidbody.AddForce (SpintaOriz, SpintaVerti, 0, ForceMode.Impulse);

					AnimalettiAppiccicati.transform.parent = null;

					// Clearing the reference stops further taps from launching the same animal
					// again.
					AnimalettiAppiccicati = null;

					GetComponent <BoxCollider>().enabled = false;

					GetComponent <BoxCollider>().enabled = true;

				}
				
			}
		}
	}
										//quando un animaletto entra nel  trigger allora si fissa e viene attaccato alla nuvola (si muove insieme alla nuvola)
	void OnTriggerEnter (Collider Others) {

		if (Others.tag == "Elefante") {

			audio.PlayOneShot (rinbalzaAnima);

			// Freezing all position and rotation keeps the animal still relative to the cloud.
			// Parenting then carries it along as the cloud moves.
			AnimalettoPesante.rigidbody.constraints = RigidbodyConstraints.FreezePositionX |
				RigidbodyConstraints.FreezePositionY |
				RigidbodyConstraints.FreezePositionZ |
					RigidbodyConstraints.FreezeRotation ;

			AnimalettoPesante.transform.parent = transform;

			// Only the last animal to enter is remembered, so a later arrival replaces the earlier
			// one as the one to launch.
			AnimalettiAppiccicati = AnimalettoPesante;

		}

		if (Others.tag == "Panda") {

			audio.PlayOneShot (rinbalzaAnima);
			
			AnimalettoMedio.rigidbody.constraints = RigidbodyConstraints.FreezePositionX |
				RigidbodyConstraints.FreezePositionY |
				RigidbodyConstraints.FreezePositionZ |
					RigidbodyConstraints.FreezeRotation ;
			
			AnimalettoMedio.transform.parent = transform;

			AnimalettiAppiccicati = AnimalettoMedio;
			
		}

		if (Others.tag == "Gallina") {

			audio.PlayOneShot (rinbalzaAnima);
			
			AnimalettoLeggero.rigidbody.constraints = RigidbodyConstraints.FreezePositionX |
				RigidbodyConstraints.FreezePositionY |
				RigidbodyConstraints.FreezePositionZ |
					RigidbodyConstraints.FreezeRotation ;
			
			AnimalettoLeggero.transform.parent = transform;

			AnimalettiAppiccicati = AnimalettoLeggero;
			
		}

	}

	/// <summary>
	/// Unparenting on exit lets the launched animal fly free instead of following the cloud.
	/// </summary>
	void OnTriggerExit (Collider other){

	// questi 3 if dicono: quando l'animaletto che sta volando fuori dal trigger non si vede piu allora si stacca dalla nuvola

		if (other.tag == "Elefante") {

			audio.PlayOneShot (rinbalzaAnima);

			AnimalettoPesante.transform.parent = null;
			
		}
		
		if (other.tag == "Panda") {

			audio.PlayOneShot (rinbalzaAnima);
			
			AnimalettoMedio.transform.parent = null;
			
		}
		
		if (other.tag == "Gallina") {

			audio.PlayOneShot (rinbalzaAnima);
			
			AnimalettoLeggero.transform.parent = null;
			
		}
	}
}
