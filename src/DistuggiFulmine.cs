/*
 * Sets fermaAnimazio and destroys its own GameObject once about 0.5 seconds of frame time have
 * accumulated.
 */
using UnityEngine;

public class DistuggiFulmine : MonoBehaviour {
	
	private float timerDestroy;
	public bool	fermaAnimazio;
	
	void Start () {
		
		timerDestroy = 0;
		
	}	
	void Update () {
		
		timerDestroy += Time.deltaTime;
		
		if (timerDestroy >= 0.5f) {

			fermaAnimazio=true;

			Destroy (gameObject);
			
			timerDestroy = 0;
			
		}
		
	}
}
