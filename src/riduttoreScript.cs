using UnityEngine;

public class riduttoreScript : MonoBehaviour {
	
	public Transform Svanisce;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only the three animal tags spawn Svanisce, once per entry, at this object's position.
	/// </summary>
	void OnTriggerEnter(Collider Others)
	{
		if (Others.tag == ("Panda") || Others.tag == ("Elefante") || Others.tag == ("Gallina") ){
			Instantiate(Svanisce, transform.position, transform.rotation);
		}
	}
}
