using UnityEngine;

/// <summary>
/// Spins around z at velocita degrees per second.
/// </summary>
public class RotazioneConcentrici : MonoBehaviour {
	public int velocita;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		transform.Rotate(0,0, Time.deltaTime * velocita);

	}
}
