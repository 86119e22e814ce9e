using UnityEngine;

/// <summary>
/// CLASSE IN FUNZIONE DEL DRAG DELLE NUVOLE/OGGETTI/ECC...
/// </summary>
public class dragNuvola : MonoBehaviour 
{
	public Transform Nuvola;
	public string targhetTap;

	// limiti presi dal determinato oggetto da muovere
	public float limiteUp;
	public float limiteDown;
	public float limiteSin;
	public float limiteDex;
	public float limiteZ;

	private Ray ray;
	private RaycastHit hit;

	private Vector3 screenPos;
	private Vector3 offset;

	// funzioni per muovere l'oggetto con il tocco
	void Update()
	{
		// check touch
		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
			// The raycast is redone every move, so a fast finger that leaves the collider stops
			// dragging.
			if (Physics.Raycast(ray, out hit, 100) && hit.collider.tag == targhetTap)
			{
				// inizio del tocco
				if (touch.phase == TouchPhase.Began)
				{
					// Depth comes from this object's position, but the offset uses Nuvola; they
					// should be the same object for the offset to hold.
					screenPos = Camera.main.WorldToScreenPoint(transform.position);
					offset = Nuvola.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, screenPos.z));
				}	

				// movimento del tocco
				else if (touch.phase == TouchPhase.Moved)
				{
					Vector3 curScreenPos = new Vector3 (touch.position.x, touch.position.y, screenPos.z);
					// Adding the offset from the touch start keeps the grab point under the finger
					// instead of snapping the centre to it.
					Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPos) + offset;
					Nuvola.transform.position = curPosition;
					
					if (curPosition.y > limiteUp)
					{
						// setto il valore attuale oltere al limite a uguale a quello assegnato a limiteUp
						// stessa procedura per tutti i restanti limiti
						curPosition.y = limiteUp;
						Nuvola.transform.position = curPosition;
					}
					if (curPosition.y < limiteDown)
					{
						curPosition.y = limiteDown;
						Nuvola.transform.position = curPosition;
					}
					if (curPosition.x < limiteSin)
					{
						curPosition.x = limiteSin;
						Nuvola.transform.position = curPosition;
					}
					if (curPosition.x > limiteDex)
					{
						curPosition.x = limiteDex;
						Nuvola.transform.position = curPosition;
					}
					// As in dragCamera, z always ends equal to limiteZ.
					if (curPosition.z > limiteZ)
					{
						curPosition.z = limiteZ;
						Nuvola.transform.position = curPosition;
					}
					if (curPosition.z < limiteZ)
					{
						curPosition.z = limiteZ;
						Nuvola.transform.position = curPosition;
					}
				}
			}
		}
	}
}
