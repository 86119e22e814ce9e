using UnityEngine;

public class DistruggiFuoco : MonoBehaviour {

	private float timerDestroy;

	void Start () {

		timerDestroy = 0;//resetta il tempo

	}	
	/// <summary>
	/// Each flame removes itself 1.5 s after it is spawned.
	/// </summary>
	void Update () {

		timerDestroy += Time.deltaTime;//parte il tempo

		if (timerDestroy >= 1.5f) {//fuori animazione

			Destroy (gameObject); //distrugge animazione

			timerDestroy = 0;//resetta il tempo

		}

	}
}
