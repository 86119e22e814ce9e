/*
 * Works like SbuffoNuvola, and also shows texAperto on pianoSprite on each qualifying entry.
 * Update counts time since that entry and shows texChiuso after 6 seconds.
 */
using UnityEngine;

public class SbuffoNuvolaSalva : MonoBehaviour
{
	public Transform CollisioneSbuffo;
	public Texture texChiuso;
	public Texture texAperto;
	public GameObject pianoSprite;
	
	
	/// <summary>
	/// Seconds since the last qualifying entry; it starts at 0, so texChiuso also appears 6 seconds
	/// after the object starts.
	/// </summary>
	private float tempoTrascorso;

	void Update()
	{
		tempoTrascorso += Time.deltaTime;
		if(tempoTrascorso >= 6)
		{
			// Reassigned on every frame once the 6 seconds have passed, not just once.
			pianoSprite.renderer.material.mainTexture = texChiuso;
		}
		
	}
		
		
	void OnTriggerEnter(Collider Others)
	{
		if (Others.tag == "Elefante")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
			pianoSprite.renderer.material.mainTexture = texAperto;
			tempoTrascorso = 0;
		}
		if (Others.tag == "Gallina")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
			pianoSprite.renderer.material.mainTexture = texAperto;
			tempoTrascorso = 0;
		}
		if (Others.tag == "Panda")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
			pianoSprite.renderer.material.mainTexture = texAperto;
			tempoTrascorso = 0;
		}
	}
}
