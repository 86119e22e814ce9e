/*
 * Destroys its own GameObject once about 1.5 seconds of frame time have accumulated.
 */
using UnityEngine;

public class DistruggiGhiaccio : MonoBehaviour {
	
	private float timerDestroy;
	
	void Start () {
		
		timerDestroy = 0;
		
	}	
	void Update () {
		
		timerDestroy += Time.deltaTime;
		
		if (timerDestroy >= 1.5f) {
			
			timerDestroy = 0;
			
			Destroy (gameObject);
			
		}
		
	}
}
