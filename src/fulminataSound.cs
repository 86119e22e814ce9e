/*
 * Plays the fulminazio clip once, when the object starts.
 */
using UnityEngine;

public class fulminataSound : MonoBehaviour 
{
	public AudioClip fulminazio;

	void Start () 
	{
		audio.PlayOneShot(fulminazio);
	}
	
	void Update () 
	{
		
	}
}
