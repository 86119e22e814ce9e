using UnityEngine;

public class CicloGhiaccio : MonoBehaviour {

	public GameObject glaceazione;
	public float startTimer;
	public float 	cicloTimer;
	private float 	tempoTrascorso;
	private bool		StartCiclo;

	/// <summary>
	/// Spawns one effect right away, so the first one never waits for the timers.
	/// </summary>
	void Start () {
		Instantiate(glaceazione, transform.position, transform.rotation);
		//fa un istanza del prefab in questo caso fa la prima animazione iniziale



	}

	/// <summary>
	/// Counts time since the last spawn, not since scene start, because it is reset to 0 after each
	/// spawn.
	/// </summary>
	void Update () {
		tempoTrascorso+= Time.deltaTime; // parte il tempo

		// Once the time reaches startTimer the cycle stays enabled, since nothing sets the flag
		// back to false.
		if (tempoTrascorso >= startTimer) { //quando il tempo dice che puo partire

			StartCiclo=true;//decide che puo partire

		}

		// With startTimer 5 and cicloTimer 3, the first timed spawn is at 5 s and then one every 3
		// s.
		if (tempoTrascorso >= cicloTimer && StartCiclo==true) { // quando il tempo di ciclo arriva alla fine lo fa riniziare e fa partire ogni volta una nuova animazione

			tempoTrascorso=0; // serve per resettare il tempo

			Instantiate(glaceazione, transform.position, transform.rotation);
		
		}

	}
}
