/*
 * Records which animals were saved with immunity. On each GUI event it checks each of ten animal
 * objects sitting exactly at height 100: it reads the Anima flag AnimaSalvataImmunita and, when
 * that is true, stores 1 in PlayerPrefs under that animal's key. This class never writes 0 or
 * deletes these keys. Start and Update do nothing, so all the work happens in OnGUI.
 */
using UnityEngine;

public class PuntiImmunita : MonoBehaviour {

	/// <summary>
	/// PlayerPrefs keys, one per animal; each receives 1 once its animal is parked with the flag
	/// set.
	/// </summary>
	public string PandaLVL;
	public string GallinaLVL;
	public string LeoneLVL;
	public string CapraLVL;
	public string CammelloLVL;
	public string MaialeLVL;
	public string RanaLVL;
	public string ZebraLVL;
	public string PaperaLVL;
	public string MuccaLVL;

	/// <summary>
	/// Each object is read on every GUI event, so all ten must be assigned, and a parked one must
	/// carry an Anima component.
	/// </summary>
	public GameObject Panda;
	public GameObject Gallina;
	public GameObject Leone;
	public GameObject Capra;
	public GameObject Cammello;
	public GameObject Maiale;
	public GameObject Rana;
	public GameObject Zebra;
	public GameObject Papera;
	public GameObject Mucca;

	/// <summary>
	/// Only ever set to 1, and that is the value written to PlayerPrefs.
	/// </summary>
	int conteggioPanda;
	int conteggioGallina;
	int conteggioLeone;
	int conteggioCapra;
	int conteggioCammello;
	int conteggioMaiale;
	int conteggioRana;
	int conteggioZebra;
	int conteggioPapera;
	int conteggioMucca;

	/// <summary>
	/// Copies of each flag, refreshed only while that animal is parked; otherwise they keep the
	/// last value read.
	/// </summary>
	bool pandaSalvato;
	bool gallinaSalvato;
	bool leoneSalvato;
	bool capraSalvato;
	bool cammelloSalvato;
	bool maialeSalvato;
	bool ranaSalvato;
	bool zebraSalvato;
	bool paperaSalvato;
	bool muccaSalvato;

	/// <summary>
	/// Parking height. The int converts to float for the == test, so y must be exactly 100.0.
	/// </summary>
	int parcheggioAnime = 100;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

	}
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event, so the same 1 may be written
	/// repeatedly; that leaves the stored value unchanged.
	/// </summary>
	void OnGUI(){
		
		if (Panda.transform.position.y == parcheggioAnime) {
			
			Anima animaPanda = Panda.GetComponent<Anima>();
			pandaSalvato = animaPanda.AnimaSalvataImmunita;
			if (pandaSalvato){
				conteggioPanda = 1;
				PlayerPrefs.SetInt(PandaLVL,conteggioPanda);
			}
		}
		
		// Same pattern as above: a false flag writes nothing, so a 1 stored earlier is kept.
		if (Gallina.transform.position.y == parcheggioAnime) {
			
			Anima animaGallina = Gallina.GetComponent<Anima>();
			gallinaSalvato = animaGallina.AnimaSalvataImmunita;
			if(gallinaSalvato){

				conteggioGallina = 1;
				PlayerPrefs.SetInt(GallinaLVL,conteggioGallina);
			}
		}
		
		if (Leone.transform.position.y == parcheggioAnime) {
			
			Anima animaLeone = Leone.GetComponent<Anima>();
			leoneSalvato = animaLeone.AnimaSalvataImmunita;
			if(leoneSalvato){

				conteggioLeone = 1;
				PlayerPrefs.SetInt(LeoneLVL,conteggioLeone);
			}
		}
		
		if (Capra.transform.position.y == parcheggioAnime) {
			
			Anima animaCapra = Capra.GetComponent<Anima>();
			capraSalvato = animaCapra.AnimaSalvataImmunita;
			if(capraSalvato){

				conteggioCapra = 1;
				PlayerPrefs.SetInt(CapraLVL,conteggioCapra);
			}
		}

		if (Cammello.transform.position.y == parcheggioAnime) {
			
			Anima animaCammello = Cammello.GetComponent<Anima>();
			cammelloSalvato = animaCammello.AnimaSalvataImmunita;
			if(cammelloSalvato){
				
				conteggioCammello = 1;
				PlayerPrefs.SetInt(CammelloLVL,conteggioCammello);
			}
		}
		if (Maiale.transform.position.y == parcheggioAnime) {
			
			Anima animaMaiale = Maiale.GetComponent<Anima>();
			maialeSalvato = animaMaiale.AnimaSalvataImmunita;
			if(maialeSalvato){
				
				conteggioMaiale = 1;
				PlayerPrefs.SetInt(MaialeLVL,conteggioMaiale);
			}
		}
		if (Rana.transform.position.y == parcheggioAnime) {
			
			Anima animaRana = Rana.GetComponent<Anima>();
			ranaSalvato = animaRana.AnimaSalvataImmunita;
			if(ranaSalvato){
				
				conteggioRana = 1;
				PlayerPrefs.SetInt(RanaLVL,conteggioRana);
			}
		}

		if (Zebra.transform.position.y == parcheggioAnime) {
			
			Anima animaZebra = Zebra.GetComponent<Anima>();
			zebraSalvato = animaZebra.AnimaSalvataImmunita;
			if(zebraSalvato){
				
				conteggioZebra = 1;
				PlayerPrefs.SetInt(ZebraLVL,conteggioZebra);
			}
		}

		if (Papera.transform.position.y == parcheggioAnime) {
			
			Anima animaPapera = Papera.GetComponent<Anima>();
			paperaSalvato = animaPapera.AnimaSalvataImmunita;
			if(paperaSalvato){
				
				conteggioPapera = 1;
				PlayerPrefs.SetInt(PaperaLVL,conteggioPapera);
			}
		}
		// The blocks are independent; several animals parked in the same event each write their
		// own key.
		if (Mucca.transform.position.y == parcheggioAnime) {
			
			Anima animaMucca = Mucca.GetComponent<Anima>();
			muccaSalvato = animaMucca.AnimaSalvataImmunita;
			if(muccaSalvato){
				
				conteggioMucca = 1;
				PlayerPrefs.SetInt(MuccaLVL,conteggioMucca);
			}
		}

	}
}
