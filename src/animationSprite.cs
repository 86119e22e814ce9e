using UnityEngine;
using System.Collections;

/// <summary>
/// CLASSE IN FUNZIONE DELLE ANIMAZIONI SPRITE
/// </summary>
public class animationSprite : MonoBehaviour 
{

	public float FPS;						// velocita dello sprite
	private float secondsToWait;			// attesa

	public bool Loop;						// loop sulla stessa animazione
	public bool playAnimate;				// play animazione
	public bool playLoop;					// loop animazione

	public Texture[] frames;				// frame texture
	private int currentFrame;				// frame corrente
	private bool animando;					// catena di coroutine in corso

	void Start()
	{
		// FPS is read only here, so later changes to FPS have no effect.
		if (playAnimate)
		{
			// attesa
			secondsToWait = 1f / FPS;
			currentFrame = 0;
			animando = true;
			
			// avvio animazione
			StartCoroutine(Animate());
		}
	}

	void Update()
	{
		// rilancio animazione senza loop
        if (playAnimate && !Loop && !animando) 
		{
			// With Loop false, a finished chain is restarted from frame 0, so non-looping sprites
			// keep replaying.
			animando = true;
			currentFrame = 0;
			StartCoroutine(Animate());
        }    
    }

	IEnumerator Animate()
	{
		// animazione
		bool stop = false;

		// The index is checked before the wait but used after it, so with Loop true it wraps to 0
		// at the end.
		if (currentFrame > frames.Length - 1)
			if (!Loop)
				stop = true;
			else
				currentFrame = 0;

		yield return new WaitForSeconds(secondsToWait);
		animando = !stop;
		if (stop)
			yield break;
		renderer.material.mainTexture = frames[currentFrame];
		currentFrame++;

		if (!stop)
			StartCoroutine(Animate());
	}
}
