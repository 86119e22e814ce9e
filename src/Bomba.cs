/*
 * When a collider tagged "Panda", "Elefante" or "Gallina" enters, the bomb spawns Fumo, disables
 * its animationSprite and starts its animationEvent looping. Update destroys the object once that
 * animation reaches frame 3.
 */
using UnityEngine;

public class Bomba : MonoBehaviour 
{
	public Transform Fumo;
	
	void Start ()
	{
		
	}
	

	void Update () 
	{
		animationEvent codBombaScoppio = this.GetComponent("animationEvent") as animationEvent;

		if (codBombaScoppio.currentFrame >= 3)
		{
			Destroy (gameObject);
		}
		
	}
	
	void OnTriggerEnter (Collider Others)
	{
		
		animationEvent codBombaScoppio = this.GetComponent("animationEvent") as animationEvent;
		animationSprite codRotoloni = this.GetComponent("animationSprite") as animationSprite;
		
		
		
		if (Others.tag == "Panda" || Others.tag == "Elefante" || Others.tag == "Gallina")
		{
			Instantiate (Fumo, transform.position, transform.rotation);
			
			codRotoloni.enabled = false;
			codBombaScoppio.enabled = true;
			codBombaScoppio.playAnimate = true;
			codBombaScoppio.Loop = true;
			
		}
		
		
	}
}
