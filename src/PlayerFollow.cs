/*
 * Eases this object toward the animal named by focusAnima on the MainCamera's LevelMenu. Vertical
 * steps run first: follow the player's y inside the MargineDown to MargineUp band, settle at a
 * fixed camera height outside it, and pull toward Cancelli once y reaches ParcheggioAnime.
 * Horizontal steps then do the same for x against MargineSix and MargineDex. Every target has z
 * -11.
 */
using UnityEngine;

public class PlayerFollow : MonoBehaviour {
	
	public GameObject playerCorrente;
	
	//CameraFocusOnChar
	private GameObject animaInGioco;
	
	
	/// <summary>
	/// Lerp factor per second: velocita 2 with a 0.02 s frame gives t 0.04, so a step covers 4% of
	/// the remaining distance.
	/// </summary>
	public float velocita;
	/// <summary>
	/// A player exactly on a bound matches none of the band tests, so no band step runs for that
	/// axis.
	/// </summary>
	public float MargineUp;
	public float MargineDown;
	public float MargineSix;
	public float MargineDex;

	public float MargineUpCamera;
	public float MargineDownCamera;
	public float MargineSixCamera;
	public float MargineDexCamera;

	//Cancelli
	public float ParcheggioAnime;
	public Transform Cancelli;
	
	void Update () {
		
		LevelMenu CameraTarget = GameObject.FindWithTag ("MainCamera").GetComponent<LevelMenu> ();
		animaInGioco = CameraTarget.focusAnima;
		playerCorrente = animaInGioco;
		

		Vector3 playerPosition = new Vector3 (playerCorrente.transform.position.x, playerCorrente.transform.position.y, playerCorrente.transform.position.z);

		
		Vector3 newCameraPositionY = new Vector3 (transform.position.x, playerCorrente.transform.position.y, -11);
		
		Vector3 newCameraPositionX = new Vector3 (playerCorrente.transform.position.x,transform.position.y,-11);
		Vector3 newCamera2YDown = new Vector3(transform.position.x,MargineDownCamera,-11);
		Vector3 newCamera2YUp = new Vector3(transform.position.x,MargineUpCamera,-11);
		Vector3 newCamera2XSix = new Vector3(MargineSixCamera,transform.position.y,-11);
		Vector3 newCamera2XDex = new Vector3(MargineDexCamera,transform.position.y,-11);
		
		Vector3 playerPosition3 = new Vector3 (Cancelli.position.x, Cancelli.position.y, -11);
		
		//Spostamento al centro del player blu
		if (playerPosition.y < MargineUp && playerPosition.y > MargineDown) {
			
			transform.position = Vector3.Lerp (transform.position, newCameraPositionY, Time.deltaTime * velocita);
		}
		
		if (playerPosition.y < MargineDown) {

			transform.position = Vector3.Lerp (transform.position, newCamera2YDown, Time.deltaTime * velocita);

		}
		
		if (playerPosition.y > MargineUp) {

			transform.position = Vector3.Lerp (transform.position, newCamera2YUp, Time.deltaTime * velocita);

		}
		
		// This can run in the same frame as a step above; each Lerp starts where the previous one
		// left the camera, so the pulls combine.
		if (playerPosition.y >= ParcheggioAnime) {
			transform.position = Vector3.Lerp (transform.position, playerPosition3, Time.deltaTime * velocita);
		}
		
		// The horizontal targets keep the height that the easing above has reached.
		newCameraPositionX.y = newCamera2XSix.y = newCamera2XDex.y = transform.position.y;

		if (playerPosition.x > MargineSix && playerPosition.x < MargineDex) {
			transform.position = Vector3.Lerp (transform.position, newCameraPositionX, Time.deltaTime * velocita);
		}
		
		if (playerPosition.x < MargineSix) {
			transform.position = Vector3.Lerp (transform.position, newCamera2XSix, Time.deltaTime * velocita);
		}
		
		if (playerPosition.x > MargineDex) {
			transform.position = Vector3.Lerp (transform.position, newCamera2XDex, Time.deltaTime * velocita);
		}
		
		
	}
}
