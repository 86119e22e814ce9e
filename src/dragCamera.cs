using UnityEngine;

/// <summary>
/// CLASSE IN FUNZIONE SPOSTAMENTO DELLA CAMERA
/// </summary>
public class dragCamera : MonoBehaviour 
{
	public Transform camera;				// camera
	public string targhet;					// tag

	private Ray ray;						// raggio
	private RaycastHit hit;					// colpo

	// limiti camera
	public float limiteUp;
	public float limiteDown;
	public float limiteSin;
	public float limiteDex;
	public float limiteZ;

	// valori posizione camera
	private Vector3 cameraPos= Vector3.zero;
	private Vector3 currentPos= Vector3.zero;
	private Vector3 hitPos= Vector3.zero;

	void Update()
	{
		// input mouse primo click mouse sinistro
		if (Input.GetMouseButtonDown(0))
		{
			// valore attuale della posizione del mouse
			hitPos = Input.mousePosition;
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// The drag origin is this object's x and y with z fixed at -11, not the current z.
			cameraPos = new Vector3(transform.position.x, transform.position.y, -11);
		}

		// se c'è la collisione e il colpo avviene sopra il tag premendo il mouse sinistro
		if (Physics.Raycast(ray, out hit, 100) && hit.collider.tag == targhet && Input.GetMouseButton(0))
		{
			// valore attuale della posizioen del mouse
			currentPos = Input.mousePosition;
			LeftMouseDrag();
		}
	}

	void LeftMouseDrag()
	{
		// disabilita lo script del player follow
		GetComponent<PlayerFollow>().enabled = false;

		// The screen depth for both points is set from the camera's y, not its distance from the
		// plane; both points share it, so travel depends only on the mouse delta at that depth.
		currentPos.z = hitPos.z = cameraPos.y;
		// converto il vettore schermo in coordinate di mondo
		Vector3 travel = Camera.main.ScreenToWorldPoint(currentPos)- Camera.main.ScreenToWorldPoint(hitPos);
		// Inverted so the scene follows the finger: dragging right moves the camera left.
		travel *= -1;

		Vector3 targetPos = cameraPos + travel;
		camera.transform.position = targetPos;

		// se la posizione della camera supera i limiti assegnati dal determinato asse le coordinate della posizione
		// corrente della camera vengono azzerate alle condizioni.
		if (targetPos.y > limiteUp)
		{
			targetPos.y = limiteUp;
			camera.transform.position = targetPos;
		}
		if (targetPos.y < limiteDown)
		{
			targetPos.y = limiteDown;
			camera.transform.position = targetPos;
		}
		if (targetPos.x < limiteSin)
		{
			targetPos.x = limiteSin;
			camera.transform.position = targetPos;
		}
		if (targetPos.x > limiteDex)
		{
			targetPos.x = limiteDex;
			camera.transform.position = targetPos;
		}
		// The two z checks always pin z to limiteZ, whatever depth the drag produced.
		if (targetPos.z > limiteZ)
		{
			targetPos.z = limiteZ;
			camera.transform.position = targetPos;
		}
		if (targetPos.z < limiteZ)
		{
			targetPos.z = limiteZ;
			camera.transform.position = targetPos;
		}
	}
}
