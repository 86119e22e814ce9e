/*
 * Places the background plane each frame at a position computed from the camera position and the
 * plane's own scale, and keeps its z.
 */
using UnityEngine;

public class Parallasse : MonoBehaviour {
	public Transform cameraMain;
	public Transform planeSfondo;

	public float panX;
	public float panY;
	public float cornerX;
	public float cornerY;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		Vector3 Modello = new Vector3 (planeSfondo.transform.localScale.x, planeSfondo.transform.localScale.y,planeSfondo.transform.localScale.z);

		
		Vector3 Posizione = new Vector3 (cameraMain.transform.position.x, cameraMain.transform.position.y,cameraMain.transform.position.z);
		// Each compound assignment reads its left value before the right side runs. That gives x =
		// scale.x*(1+cornerX) - camera.x*panX and y = scale.z - (camera.y*panY - scale.y*cornerY).
		// Example: scale.x 10, cornerX 0.5, camera.x 4 and panX 0.2 give 14.2.
		Vector3 MyPosizione = new Vector3 (Modello.x-=(Posizione.x*=panX)-(Modello.x*=cornerX), Modello.z-=(Posizione.y*=panY)-(Modello.y*=cornerY), planeSfondo.transform.position.z);

		planeSfondo.transform.position = MyPosizione;



	}
}
