/*
 * Launches the body with an impulse at start and puts it back at (posIniX, posIniY, 0) once it
 * reaches lastIniY or below. Touching a Panda, Elefante or Gallina pushes that body with an
 * impulse and spawns Fumo.
 */
using UnityEngine;

public class Meteorite : MonoBehaviour {

	public Transform Fumo;
	public float spintaOriz;
	public float spintaVerti;
	public float hitOriz;
	public float hitVerti;
	
	public float posIniX;
	public float posIniY;

	public float lastIniY;

	void Start () {
	
		rigidbody.AddForce (spintaOriz,spintaVerti,0.0f, ForceMode.Impulse);
	}

	void Update () {
	

		if (transform.position.y <= lastIniY) {
			Vector3 PosIni = new Vector3(posIniX,posIniY,0.0f);
			// Only the position moves; the rigidbody keeps its velocity.
			transform.position = PosIni;
				}
	}

	void OnTriggerEnter(Collider Others){
		if (Others.tag == "Panda" || Others.tag == "Elefante" || Others.tag == "Gallina"){
			Others.rigidbody.AddForce(hitOriz,hitVerti,0.0f,ForceMode.Impulse);

			Instantiate (Fumo, transform.position, transform.rotation);
		}
	}


}
