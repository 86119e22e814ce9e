using UnityEngine;

/// <summary>
/// Spinning collectible removed on contact with any animal.
/// </summary>
public class Points : MonoBehaviour {
	public int velocita;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// velocita is in degrees per second around the y axis.
		transform.Rotate(0,  Time.deltaTime * velocita, 0);


	}
	void OnTriggerEnter(Collider Others){
		if (Others.tag == "Panda" || Others.tag == "Elefante" || Others.tag == "Gallina"){

		
			Destroy(gameObject);
		}
	}
}
