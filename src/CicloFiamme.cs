/*
 * Spawns sfiammata at this object's pose on start, then every cicloTimer seconds once startTimer
 * has elapsed.
 */
using UnityEngine;

public class CicloFiamme : MonoBehaviour {

	public GameObject sfiammata;
	public float startTimer;
	public float 	cicloTimer;
	private float 	tempoTrascorso;
	private bool		StartCiclo;
	// Use this for initialization
	void Start () {
		Instantiate(sfiammata, transform.position, transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {
		tempoTrascorso+= Time.deltaTime;

		if (tempoTrascorso >= startTimer) {
			
			StartCiclo=true;
			
		}
		
		// StartCiclo stays true after latching, so later spawns depend on cicloTimer alone.
		if (tempoTrascorso >= cicloTimer && StartCiclo==true) {
			tempoTrascorso=0;


			Instantiate(sfiammata, transform.position, transform.rotation);
		
		}
	}
}
