using UnityEngine;

/// <summary>
/// Spawns a vanish effect where any of the three animals enters its trigger.
/// </summary>
public class RiduttoreAnime : MonoBehaviour {
	public Transform Svanisce;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider Others){
		if (Others.tag == "Panda" || Others.tag == "Elefante" || Others.tag == "Gallina"){
			
			Instantiate (Svanisce, transform.position, transform.rotation);
		}
	}
}
