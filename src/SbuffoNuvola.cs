/*
 * Spawns the CollisioneSbuffo prefab at this object's position and rotation when a collider tagged
 * Elefante, Gallina or Panda enters its trigger.
 */
using UnityEngine;

public class SbuffoNuvola : MonoBehaviour
{
	public Transform CollisioneSbuffo;
	
	void OnTriggerEnter(Collider Others)
	{
		if (Others.tag == "Elefante")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
		}
		if (Others.tag == "Gallina")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
		}
		if (Others.tag == "Panda")
		{
			Instantiate(CollisioneSbuffo,transform.position,transform.rotation);
		}
	}
}
