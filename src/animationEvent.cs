using UnityEngine;
using System.Collections;

/// <summary>
/// CLASSE IN FUNZIONE ANIMAZIONE SPRITE DI ALCUNI ELEMENTI
/// </summary>
public class animationEvent : MonoBehaviour 
{

	public float FPS;						// velocita dello sprite
	private float secondsToWait;			// attesa

	public bool playAnimate;				// play animazione
	public bool Loop;						// loop sulla stessa animazione

	public Texture[] frames;				// frame texture
	public int currentFrame;				// frame corrente
	private bool animando;					// catena di coroutine in corso

	void Start()
	{
		// attesa
		secondsToWait = 1f / FPS;
	}

	void Update()
	{
		// avvio animazione
        if (playAnimate && !animando) 
		{
			// While playAnimate stays true, a new chain starts from frame 0 once the last one ends.
			animando = true;
			currentFrame = 0;
			StartCoroutine(Animate());
        }    
    }

	IEnumerator Animate()
	{
		// animazione
		bool stop = false;

		// When the index runs past the last frame, a looping animation wraps to 0 and a one-shot
		// one stops after one more wait.
		if (currentFrame > frames.Length - 1)
			if (!Loop)
				stop = true;
			else
				currentFrame = 0;

		yield return new WaitForSeconds(secondsToWait);
		animando = !stop;
		if (stop)
			yield break;
		// An empty frames array throws here when Loop is true, because index 0 does not exist.
		renderer.material.mainTexture = frames[currentFrame];
		currentFrame++;

		if (!stop)
			StartCoroutine(Animate());
	}
}
