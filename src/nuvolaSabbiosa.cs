/*
 * Turns this object into a trigger zone that catches the three animals by their tags "Elefante",
 * "Panda" and "Gallina". On entry it freezes the animal's rigidbody, parents it to this object,
 * plays a sound and spawns a dust effect. While an animal is caught, its flag makes Update lower
 * it at a steady speed. On exit it clears the flag, unparents the animal and gives physics back to
 * it with only Z position and rotation locked. The three flags are the only state shared between
 * the trigger callbacks and Update.
 */
using UnityEngine;

public class nuvolaSabbiosa : MonoBehaviour {
	
	public GameObject TapSabbiosa;
	public float SpintaVerti;
	public float SpintaOriz; 
	public Transform AnimalettoPesante;
	public Transform AnimalettoMedio;
	public Transform AnimalettoLeggero;
	private Ray ray;
	private RaycastHit hit;
	private Transform AnimalettiAppiccicati;
	
	public AudioClip rinbalzaAnima;
	/// <summary>
	/// Units per second, because Update scales it by Time.deltaTime: a value of 2 at 50 frames per
	/// second lowers a caught animal by 0.04 per frame.
	/// </summary>
	public float velocitaCaduta;
	
	/// <summary>
	/// Each flag is set by OnTriggerEnter, cleared by OnTriggerExit and read by Update for one
	/// animal.
	/// </summary>
	private bool cadutaSabbieLeggero;
	private bool cadutaSabbieMedio;
	private bool cadutaSabbiePesante;
	public GameObject polvereSabbia;
	
	void Start () {
		
	}
	
	void Update () {
		ray = Camera.main.ScreenPointToRay(Input. mousePosition);
		
		if(cadutaSabbieLeggero){
			// The position is rebuilt with Z forced to 0, so the animal sinks in the XY plane
			// whatever Z it had.
			AnimalettoLeggero.transform.position = new Vector3(AnimalettoLeggero.transform.position.x, AnimalettoLeggero.transform.position.y -velocitaCaduta *Time.deltaTime,0);
		}
		if(cadutaSabbieMedio){
			AnimalettoMedio.transform.position = new Vector3(AnimalettoMedio.transform.position.x, AnimalettoMedio.transform.position.y -velocitaCaduta *Time.deltaTime,0);
		}
		if(cadutaSabbiePesante){
			AnimalettoPesante.transform.position = new Vector3(AnimalettoPesante.transform.position.x, AnimalettoPesante.transform.position.y -velocitaCaduta *Time.deltaTime,0);
		}
	}
	
	void OnTriggerEnter(Collider Others){
		// The tag only selects which inspector-assigned Transform is changed; the entering
		// collider itself is not used.
		if(Others.tag == "Elefante"){
			cadutaSabbiePesante = true;
			audio.PlayOneShot(rinbalzaAnima);
			// FreezeAll stops physics from moving the body, so only the manual descent in Update
			// applies; parenting then makes it follow this object.
			AnimalettoPesante.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			AnimalettoPesante.transform.parent = this.transform;
			Instantiate(polvereSabbia, transform.position, transform.rotation);
		}
		if(Others.tag == "Panda"){
			cadutaSabbieMedio = true;
			audio.PlayOneShot(rinbalzaAnima);
			AnimalettoMedio.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			AnimalettoMedio.transform.parent = this.transform;
			Instantiate(polvereSabbia, transform.position, transform.rotation);
		}
		if(Others.tag == "Gallina"){
			cadutaSabbieLeggero = true;
			audio.PlayOneShot(rinbalzaAnima);
			AnimalettoLeggero.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			AnimalettoLeggero.transform.parent = this.transform;
			Instantiate(polvereSabbia, transform.position, transform.rotation);
		}
	}
	
	void OnTriggerExit(Collider other){
		
		if(other.tag == "Elefante"){
			cadutaSabbiePesante = false;
			audio.PlayOneShot(rinbalzaAnima);
			// The animal is unparented first, so it stops following this object before its
			// constraints are released.
			AnimalettoPesante.transform.parent = null;
			AnimalettoPesante.rigidbody.constraints = RigidbodyConstraints.None;
			AnimalettoPesante.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
			// The last assignment holds: Z position and rotation stay frozen.
			AnimalettoPesante.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		}
		if(other.tag == "Panda"){
			cadutaSabbieMedio = false;
			audio.PlayOneShot(rinbalzaAnima);
			AnimalettoMedio.transform.parent = null;
			AnimalettoMedio.rigidbody.constraints = RigidbodyConstraints.None;
			AnimalettoMedio.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
			AnimalettoMedio.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		}
		if(other.tag == "Gallina"){
			cadutaSabbieLeggero = false;
			audio.PlayOneShot(rinbalzaAnima);
			AnimalettoLeggero.transform.parent = null;
			AnimalettoLeggero.rigidbody.constraints = RigidbodyConstraints.None;
			AnimalettoLeggero.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
			AnimalettoLeggero.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
		}
	}
}
