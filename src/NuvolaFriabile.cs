/*
 * Breakable cloud. Each trigger entry by a Panda, Gallina or Elefante spawns CollisioneFriabile
 * and counts one hit; Update shows the texture matching the hit count and destroys the object once
 * hits reach colpiNecessari.
 */
using UnityEngine;

public class NuvolaFriabile : MonoBehaviour {
	private int ContatoreHit;

	public GameObject pannelloImage;
	public Texture friabileIntera;
	private int ContatoreImage;
	public int colpiNecessari=3;
	public Texture[] friabileImage = new Texture[3];

	public Transform CollisioneFriabile;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		ContatoreImage = 0;
			// The loop ends on friabileImage[hits - 1]. With 2 hits it writes index 0 then 1; with
			// no hits it writes nothing and the panel keeps its texture.
			while (ContatoreImage < ContatoreHit) {
				pannelloImage.renderer.material.mainTexture = friabileImage[ContatoreImage];
				ContatoreImage++;
				}

		if(ContatoreHit >= colpiNecessari){
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter(Collider Others){
		if (Others.tag == "Panda"){
			Instantiate(CollisioneFriabile, transform.position, transform.rotation);
			ContatoreHit++;
		}
		if (Others.tag == "Gallina"){
			Instantiate(CollisioneFriabile, transform.position, transform.rotation);
			ContatoreHit++;
		}
		if (Others.tag == "Elefante"){
			Instantiate(CollisioneFriabile, transform.position, transform.rotation);
			ContatoreHit++;
		}
	}
}
