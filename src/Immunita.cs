/*
 * Reads fifty stored level values for each of ten animals from PlayerPrefs, adds them into one
 * total per animal, and for every animal whose total reaches 10 sets an unlock flag and draws that
 * animal's icon in a row along the bottom edge of the screen, starting at the right. Update and
 * OnGUI share one piece of state: Update derives the icon size from the screen width and OnGUI
 * uses it for every rectangle it draws. All totals are rebuilt from storage on each OnGUI call, so
 * the row follows the stored level values of that moment. The code here only ever sets a flag to 1
 * and never lowers it again.
 */
using UnityEngine;

/// <summary>
/// Attach this to a GameObject in a scene. Unity calls Update once per frame and OnGUI one or more
/// times per frame, once for each IMGUI event. OnGUI relies on sizeIcone, which Update has set.
/// </summary>
public class Immunita : MonoBehaviour {
	
	/// <summary>
	/// Side length in pixels of each square icon, and also the horizontal step between icon slots.
	/// Only Update assigns it. Until Update has run once it holds 0, so any rectangle built from it
	/// would have zero size.
	/// </summary>
	private int sizeIcone;
		
	/// <summary>
	/// Skins assigned in the Inspector, one per animal. OnGUI switches GUI.skin to the matching
	/// skin right before drawing that animal's label, so the label style inside each skin decides
	/// how the icon looks. Slot order from the right edge follows the order of these fields: Leone
	/// takes the rightmost slot and Papera the tenth.
	/// </summary>
	public GUISkin ImmunizzatoLeone;
	public GUISkin ImmunizzatoCapra;
	public GUISkin ImmunizzatoCammello;
	public GUISkin ImmunizzatoMaiale;
	public GUISkin ImmunizzatoRana;
	public GUISkin ImmunizzatoZebra;
	public GUISkin ImmunizzatoGallina;
	public GUISkin ImmunizzatoMucca;
	public GUISkin ImmunizzatoPanda;
	public GUISkin ImmunizzatoPapera;
	
	/// <summary>
	/// Unlock flags, one per animal, starting at 0. OnGUI only ever sets them to 1, on the same
	/// line where it writes 1 to the PlayerPrefs key made of "sbloccaBonus" followed by the animal
	/// name. After an unlock in this session, the field and the stored key hold the same value.
	/// </summary>
	private int sbloccaBonusLeone;
	private int sbloccaBonusCapra;
	private int sbloccaBonusCammello;
	private int sbloccaBonusMaiale;
	private int sbloccaBonusRana;
	private int sbloccaBonusZebra;
	private int sbloccaBonusGallina;
	private int sbloccaBonusMucca;
	private int sbloccaBonusPanda;
	private int sbloccaBonusPapera;
	
	/// <summary>
	/// Per-animal sums of the fifty stored level values. Each OnGUI call overwrites them rather
	/// than adding to them, so no count carries over from an earlier call. Each one is compared
	/// against 10 at the end of OnGUI.
	/// </summary>
	private int TotLeone;
	private int TotCapra;
	private int TotCammello;
	private int TotMaiale;
	private int TotRana;
	private int TotZebra;
	private int TotGallina;
	private int TotMucca;
	private int TotPanda;
	private int TotPapera;

	/// <summary>
	/// Left empty. sizeIcone is set in Update and every other value is read from PlayerPrefs inside
	/// OnGUI, so there is nothing to prepare here.
	/// </summary>
	void Start ()
	{
		
	}

	// Update is called once per frame
	void Update ()
	{
		
		// Integer division truncates the result. A 1080-pixel-wide screen gives 60, and a
		// 1000-pixel one gives 55 rather than 55.5. Recomputing every frame keeps the icons
		// proportional after a resolution or orientation change. Ten slots take at most 10/18 of
		// the width, so the whole row fits on screen.
		sizeIcone = Screen.width/18;
		
	}
	
	/// <summary>
	/// Each run repeats the full work: 500 PlayerPrefs reads and ten sums, then one PlayerPrefs
	/// write and one label for each unlocked animal. The output depends only on stored data and
	/// sizeIcone, so several calls within one frame compute the same row.
	/// </summary>
	void OnGUI ()
	{
		
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a level with no stored
		// value adds nothing to its total. Each key is the animal name, then LVL, then a level
		// number from 1 to 50. A key spelled differently from the one used when saving reads as 0
		// with no error.
		int PandaLVL1 = PlayerPrefs.GetInt("PandaLVL1");
		int GallinaLVL1 = PlayerPrefs.GetInt("GallinaLVL1");
		int LeoneLVL1 = PlayerPrefs.GetInt("LeoneLVL1");
		int CapraLVL1 = PlayerPrefs.GetInt("CapraLVL1");
		int CammelloLVL1 = PlayerPrefs.GetInt("CammelloLVL1");
		int MaialeLVL1 = PlayerPrefs.GetInt("MaialeLVL1");
		int RanaLVL1 = PlayerPrefs.GetInt("RanaLVL1");
		int ZebraLVL1 = PlayerPrefs.GetInt("ZebraLVL1");
		int PaperaLVL1 = PlayerPrefs.GetInt("PaperaLVL1");
		int MuccaLVL1 = PlayerPrefs.GetInt("MuccaLVL1");
		
		// Each group of ten lines reads one level for all ten animals. The read order does not
		// matter, because the values are only added together later.
		int PandaLVL2 = PlayerPrefs.GetInt("PandaLVL2");
		int GallinaLVL2 = PlayerPrefs.GetInt("GallinaLVL2");
		int LeoneLVL2 = PlayerPrefs.GetInt("LeoneLVL2");
		int CapraLVL2 = PlayerPrefs.GetInt("CapraLVL2");
		int CammelloLVL2 = PlayerPrefs.GetInt("CammelloLVL2");
		int MaialeLVL2 = PlayerPrefs.GetInt("MaialeLVL2");
		int RanaLVL2 = PlayerPrefs.GetInt("RanaLVL2");
		int ZebraLVL2 = PlayerPrefs.GetInt("ZebraLVL2");
		int PaperaLVL2 = PlayerPrefs.GetInt("PaperaLVL2");
		int MuccaLVL2 = PlayerPrefs.GetInt("MuccaLVL2");
		
		int PandaLVL3 = PlayerPrefs.GetInt("PandaLVL3");
		int GallinaLVL3 = PlayerPrefs.GetInt("GallinaLVL3");
		int LeoneLVL3 = PlayerPrefs.GetInt("LeoneLVL3");
		int CapraLVL3 = PlayerPrefs.GetInt("CapraLVL3");
		int CammelloLVL3 = PlayerPrefs.GetInt("CammelloLVL3");
		int MaialeLVL3 = PlayerPrefs.GetInt("MaialeLVL3");
		int RanaLVL3 = PlayerPrefs.GetInt("RanaLVL3");
		int ZebraLVL3 = PlayerPrefs.GetInt("ZebraLVL3");
		int PaperaLVL3 = PlayerPrefs.GetInt("PaperaLVL3");
		int MuccaLVL3 = PlayerPrefs.GetInt("MuccaLVL3");
		
		int PandaLVL4 = PlayerPrefs.GetInt("PandaLVL4");
		int GallinaLVL4 = PlayerPrefs.GetInt("GallinaLVL4");
		int LeoneLVL4 = PlayerPrefs.GetInt("LeoneLVL4");
		int CapraLVL4 = PlayerPrefs.GetInt("CapraLVL4");
		int CammelloLVL4 = PlayerPrefs.GetInt("CammelloLVL4");
		int MaialeLVL4 = PlayerPrefs.GetInt("MaialeLVL4");
		int RanaLVL4 = PlayerPrefs.GetInt("RanaLVL4");
		int ZebraLVL4 = PlayerPrefs.GetInt("ZebraLVL4");
		int PaperaLVL4 = PlayerPrefs.GetInt("PaperaLVL4");
		int MuccaLVL4 = PlayerPrefs.GetInt("MuccaLVL4");
		
		// The per-level pattern is identical for every level. Adding or renaming an animal means
		// changing one line in each of these fifty groups, plus its sum, field, skin and drawing
		// block below.
		int PandaLVL5 = PlayerPrefs.GetInt("PandaLVL5");
		int GallinaLVL5 = PlayerPrefs.GetInt("GallinaLVL5");
		int LeoneLVL5 = PlayerPrefs.GetInt("LeoneLVL5");
		int CapraLVL5 = PlayerPrefs.GetInt("CapraLVL5");
		int CammelloLVL5 = PlayerPrefs.GetInt("CammelloLVL5");
		int MaialeLVL5 = PlayerPrefs.GetInt("MaialeLVL5");
		int RanaLVL5 = PlayerPrefs.GetInt("RanaLVL5");
		int ZebraLVL5 = PlayerPrefs.GetInt("ZebraLVL5");
		int PaperaLVL5 = PlayerPrefs.GetInt("PaperaLVL5");
		int MuccaLVL5 = PlayerPrefs.GetInt("MuccaLVL5");
		
		int PandaLVL6 = PlayerPrefs.GetInt("PandaLVL6");
		int GallinaLVL6 = PlayerPrefs.GetInt("GallinaLVL6");
		int LeoneLVL6 = PlayerPrefs.GetInt("LeoneLVL6");
		int CapraLVL6 = PlayerPrefs.GetInt("CapraLVL6");
		int CammelloLVL6 = PlayerPrefs.GetInt("CammelloLVL6");
		int MaialeLVL6 = PlayerPrefs.GetInt("MaialeLVL6");
		int RanaLVL6 = PlayerPrefs.GetInt("RanaLVL6");
		int ZebraLVL6 = PlayerPrefs.GetInt("ZebraLVL6");
		int PaperaLVL6 = PlayerPrefs.GetInt("PaperaLVL6");
		int MuccaLVL6 = PlayerPrefs.GetInt("MuccaLVL6");
		
		int PandaLVL7 = PlayerPrefs.GetInt("PandaLVL7");
		int GallinaLVL7 = PlayerPrefs.GetInt("GallinaLVL7");
		int LeoneLVL7 = PlayerPrefs.GetInt("LeoneLVL7");
		int CapraLVL7 = PlayerPrefs.GetInt("CapraLVL7");
		int CammelloLVL7 = PlayerPrefs.GetInt("CammelloLVL7");
		int MaialeLVL7 = PlayerPrefs.GetInt("MaialeLVL7");
		int RanaLVL7 = PlayerPrefs.GetInt("RanaLVL7");
		int ZebraLVL7 = PlayerPrefs.GetInt("ZebraLVL7");
		int PaperaLVL7 = PlayerPrefs.GetInt("PaperaLVL7");
		int MuccaLVL7 = PlayerPrefs.GetInt("MuccaLVL7");
		
		int PandaLVL8 = PlayerPrefs.GetInt("PandaLVL8");
		int GallinaLVL8 = PlayerPrefs.GetInt("GallinaLVL8");
		int LeoneLVL8 = PlayerPrefs.GetInt("LeoneLVL8");
		int CapraLVL8 = PlayerPrefs.GetInt("CapraLVL8");
		int CammelloLVL8 = PlayerPrefs.GetInt("CammelloLVL8");
		int MaialeLVL8 = PlayerPrefs.GetInt("MaialeLVL8");
		int RanaLVL8 = PlayerPrefs.GetInt("RanaLVL8");
		int ZebraLVL8 = PlayerPrefs.GetInt("ZebraLVL8");
		int PaperaLVL8 = PlayerPrefs.GetInt("PaperaLVL8");
		int MuccaLVL8 = PlayerPrefs.GetInt("MuccaLVL8");
		
		int PandaLVL9 = PlayerPrefs.GetInt("PandaLVL9");
		int GallinaLVL9 = PlayerPrefs.GetInt("GallinaLVL9");
		int LeoneLVL9 = PlayerPrefs.GetInt("LeoneLVL9");
		int CapraLVL9 = PlayerPrefs.GetInt("CapraLVL9");
		int CammelloLVL9 = PlayerPrefs.GetInt("CammelloLVL9");
		int MaialeLVL9 = PlayerPrefs.GetInt("MaialeLVL9");
		int RanaLVL9 = PlayerPrefs.GetInt("RanaLVL9");
		int ZebraLVL9 = PlayerPrefs.GetInt("ZebraLVL9");
		int PaperaLVL9 = PlayerPrefs.GetInt("PaperaLVL9");
		int MuccaLVL9 = PlayerPrefs.GetInt("MuccaLVL9");
		
		int PandaLVL10 = PlayerPrefs.GetInt("PandaLVL10");
		int GallinaLVL10 = PlayerPrefs.GetInt("GallinaLVL10");
		int LeoneLVL10 = PlayerPrefs.GetInt("LeoneLVL10");
		int CapraLVL10 = PlayerPrefs.GetInt("CapraLVL10");
		int CammelloLVL10 = PlayerPrefs.GetInt("CammelloLVL10");
		int MaialeLVL10 = PlayerPrefs.GetInt("MaialeLVL10");
		int RanaLVL10 = PlayerPrefs.GetInt("RanaLVL10");
		int ZebraLVL10 = PlayerPrefs.GetInt("ZebraLVL10");
		int PaperaLVL10 = PlayerPrefs.GetInt("PaperaLVL10");
		int MuccaLVL10 = PlayerPrefs.GetInt("MuccaLVL10");
		
		int PandaLVL11 = PlayerPrefs.GetInt("PandaLVL11");
		int GallinaLVL11 = PlayerPrefs.GetInt("GallinaLVL11");
		int LeoneLVL11 = PlayerPrefs.GetInt("LeoneLVL11");
		int CapraLVL11 = PlayerPrefs.GetInt("CapraLVL11");
		int CammelloLVL11 = PlayerPrefs.GetInt("CammelloLVL11");
		int MaialeLVL11 = PlayerPrefs.GetInt("MaialeLVL11");
		int RanaLVL11 = PlayerPrefs.GetInt("RanaLVL11");
		int ZebraLVL11 = PlayerPrefs.GetInt("ZebraLVL11");
		int PaperaLVL11 = PlayerPrefs.GetInt("PaperaLVL11");
		int MuccaLVL11 = PlayerPrefs.GetInt("MuccaLVL11");
		
		int PandaLVL12 = PlayerPrefs.GetInt("PandaLVL12");
		int GallinaLVL12 = PlayerPrefs.GetInt("GallinaLVL12");
		int LeoneLVL12 = PlayerPrefs.GetInt("LeoneLVL12");
		int CapraLVL12 = PlayerPrefs.GetInt("CapraLVL12");
		int CammelloLVL12 = PlayerPrefs.GetInt("CammelloLVL12");
		int MaialeLVL12 = PlayerPrefs.GetInt("MaialeLVL12");
		int RanaLVL12 = PlayerPrefs.GetInt("RanaLVL12");
		int ZebraLVL12 = PlayerPrefs.GetInt("ZebraLVL12");
		int PaperaLVL12 = PlayerPrefs.GetInt("PaperaLVL12");
		int MuccaLVL12 = PlayerPrefs.GetInt("MuccaLVL12");
		
		int PandaLVL13 = PlayerPrefs.GetInt("PandaLVL13");
		int GallinaLVL13 = PlayerPrefs.GetInt("GallinaLVL13");
		int LeoneLVL13 = PlayerPrefs.GetInt("LeoneLVL13");
		int CapraLVL13 = PlayerPrefs.GetInt("CapraLVL13");
		int CammelloLVL13 = PlayerPrefs.GetInt("CammelloLVL13");
		int MaialeLVL13 = PlayerPrefs.GetInt("MaialeLVL13");
		int RanaLVL13 = PlayerPrefs.GetInt("RanaLVL13");
		int ZebraLVL13 = PlayerPrefs.GetInt("ZebraLVL13");
		int PaperaLVL13 = PlayerPrefs.GetInt("PaperaLVL13");
		int MuccaLVL13 = PlayerPrefs.GetInt("MuccaLVL13");
		
		int PandaLVL14 = PlayerPrefs.GetInt("PandaLVL14");
		int GallinaLVL14 = PlayerPrefs.GetInt("GallinaLVL14");
		int LeoneLVL14 = PlayerPrefs.GetInt("LeoneLVL14");
		int CapraLVL14 = PlayerPrefs.GetInt("CapraLVL14");
		int CammelloLVL14 = PlayerPrefs.GetInt("CammelloLVL14");
		int MaialeLVL14 = PlayerPrefs.GetInt("MaialeLVL14");
		int RanaLVL14 = PlayerPrefs.GetInt("RanaLVL14");
		int ZebraLVL14 = PlayerPrefs.GetInt("ZebraLVL14");
		int PaperaLVL14 = PlayerPrefs.GetInt("PaperaLVL14");
		int MuccaLVL14 = PlayerPrefs.GetInt("MuccaLVL14");
		
		int PandaLVL15 = PlayerPrefs.GetInt("PandaLVL15");
		int GallinaLVL15 = PlayerPrefs.GetInt("GallinaLVL15");
		int LeoneLVL15 = PlayerPrefs.GetInt("LeoneLVL15");
		int CapraLVL15 = PlayerPrefs.GetInt("CapraLVL15");
		int CammelloLVL15 = PlayerPrefs.GetInt("CammelloLVL15");
		int MaialeLVL15 = PlayerPrefs.GetInt("MaialeLVL15");
		int RanaLVL15 = PlayerPrefs.GetInt("RanaLVL15");
		int ZebraLVL15 = PlayerPrefs.GetInt("ZebraLVL15");
		int PaperaLVL15 = PlayerPrefs.GetInt("PaperaLVL15");
		int MuccaLVL15 = PlayerPrefs.GetInt("MuccaLVL15");
		
		int PandaLVL16 = PlayerPrefs.GetInt("PandaLVL16");
		int GallinaLVL16 = PlayerPrefs.GetInt("GallinaLVL16");
		int LeoneLVL16 = PlayerPrefs.GetInt("LeoneLVL16");
		int CapraLVL16 = PlayerPrefs.GetInt("CapraLVL16");
		int CammelloLVL16 = PlayerPrefs.GetInt("CammelloLVL16");
		int MaialeLVL16 = PlayerPrefs.GetInt("MaialeLVL16");
		int RanaLVL16 = PlayerPrefs.GetInt("RanaLVL16");
		int ZebraLVL16 = PlayerPrefs.GetInt("ZebraLVL16");
		int PaperaLVL16 = PlayerPrefs.GetInt("PaperaLVL16");
		int MuccaLVL16 = PlayerPrefs.GetInt("MuccaLVL16");
		
		int PandaLVL17 = PlayerPrefs.GetInt("PandaLVL17");
		int GallinaLVL17 = PlayerPrefs.GetInt("GallinaLVL17");
		int LeoneLVL17 = PlayerPrefs.GetInt("LeoneLVL17");
		int CapraLVL17 = PlayerPrefs.GetInt("CapraLVL17");
		int CammelloLVL17 = PlayerPrefs.GetInt("CammelloLVL17");
		int MaialeLVL17 = PlayerPrefs.GetInt("MaialeLVL17");
		int RanaLVL17 = PlayerPrefs.GetInt("RanaLVL17");
		int ZebraLVL17 = PlayerPrefs.GetInt("ZebraLVL17");
		int PaperaLVL17 = PlayerPrefs.GetInt("PaperaLVL17");
		int MuccaLVL17 = PlayerPrefs.GetInt("MuccaLVL17");
		
		int PandaLVL18 = PlayerPrefs.GetInt("PandaLVL18");
		int GallinaLVL18 = PlayerPrefs.GetInt("GallinaLVL18");
		int LeoneLVL18 = PlayerPrefs.GetInt("LeoneLVL18");
		int CapraLVL18 = PlayerPrefs.GetInt("CapraLVL18");
		int CammelloLVL18 = PlayerPrefs.GetInt("CammelloLVL18");
		int MaialeLVL18 = PlayerPrefs.GetInt("MaialeLVL18");
		int RanaLVL18 = PlayerPrefs.GetInt("RanaLVL18");
		int ZebraLVL18 = PlayerPrefs.GetInt("ZebraLVL18");
		int PaperaLVL18 = PlayerPrefs.GetInt("PaperaLVL18");
		int MuccaLVL18 = PlayerPrefs.GetInt("MuccaLVL18");
		
		int PandaLVL19 = PlayerPrefs.GetInt("PandaLVL19");
		int GallinaLVL19 = PlayerPrefs.GetInt("GallinaLVL19");
		int LeoneLVL19 = PlayerPrefs.GetInt("LeoneLVL19");
		int CapraLVL19 = PlayerPrefs.GetInt("CapraLVL19");
		int CammelloLVL19 = PlayerPrefs.GetInt("CammelloLVL19");
		int MaialeLVL19 = PlayerPrefs.GetInt("MaialeLVL19");
		int RanaLVL19 = PlayerPrefs.GetInt("RanaLVL19");
		int ZebraLVL19 = PlayerPrefs.GetInt("ZebraLVL19");
		int PaperaLVL19 = PlayerPrefs.GetInt("PaperaLVL19");
		int MuccaLVL19 = PlayerPrefs.GetInt("MuccaLVL19");
		
		int PandaLVL20 = PlayerPrefs.GetInt("PandaLVL20");
		int GallinaLVL20 = PlayerPrefs.GetInt("GallinaLVL20");
		int LeoneLVL20 = PlayerPrefs.GetInt("LeoneLVL20");
		int CapraLVL20 = PlayerPrefs.GetInt("CapraLVL20");
		int CammelloLVL20 = PlayerPrefs.GetInt("CammelloLVL20");
		int MaialeLVL20 = PlayerPrefs.GetInt("MaialeLVL20");
		int RanaLVL20 = PlayerPrefs.GetInt("RanaLVL20");
		int ZebraLVL20 = PlayerPrefs.GetInt("ZebraLVL20");
		int PaperaLVL20 = PlayerPrefs.GetInt("PaperaLVL20");
		int MuccaLVL20 = PlayerPrefs.GetInt("MuccaLVL20");
		
		int PandaLVL21 = PlayerPrefs.GetInt("PandaLVL21");
		int GallinaLVL21 = PlayerPrefs.GetInt("GallinaLVL21");
		int LeoneLVL21 = PlayerPrefs.GetInt("LeoneLVL21");
		int CapraLVL21 = PlayerPrefs.GetInt("CapraLVL21");
		int CammelloLVL21 = PlayerPrefs.GetInt("CammelloLVL21");
		int MaialeLVL21 = PlayerPrefs.GetInt("MaialeLVL21");
		int RanaLVL21 = PlayerPrefs.GetInt("RanaLVL21");
		int ZebraLVL21 = PlayerPrefs.GetInt("ZebraLVL21");
		int PaperaLVL21 = PlayerPrefs.GetInt("PaperaLVL21");
		int MuccaLVL21 = PlayerPrefs.GetInt("MuccaLVL21");
		
		int PandaLVL22 = PlayerPrefs.GetInt("PandaLVL22");
		int GallinaLVL22 = PlayerPrefs.GetInt("GallinaLVL22");
		int LeoneLVL22 = PlayerPrefs.GetInt("LeoneLVL22");
		int CapraLVL22 = PlayerPrefs.GetInt("CapraLVL22");
		int CammelloLVL22 = PlayerPrefs.GetInt("CammelloLVL22");
		int MaialeLVL22 = PlayerPrefs.GetInt("MaialeLVL22");
		int RanaLVL22 = PlayerPrefs.GetInt("RanaLVL22");
		int ZebraLVL22 = PlayerPrefs.GetInt("ZebraLVL22");
		int PaperaLVL22 = PlayerPrefs.GetInt("PaperaLVL22");
		int MuccaLVL22 = PlayerPrefs.GetInt("MuccaLVL22");
		
		int PandaLVL23 = PlayerPrefs.GetInt("PandaLVL23");
		int GallinaLVL23 = PlayerPrefs.GetInt("GallinaLVL23");
		int LeoneLVL23 = PlayerPrefs.GetInt("LeoneLVL23");
		int CapraLVL23 = PlayerPrefs.GetInt("CapraLVL23");
		int CammelloLVL23 = PlayerPrefs.GetInt("CammelloLVL23");
		int MaialeLVL23 = PlayerPrefs.GetInt("MaialeLVL23");
		int RanaLVL23 = PlayerPrefs.GetInt("RanaLVL23");
		int ZebraLVL23 = PlayerPrefs.GetInt("ZebraLVL23");
		int PaperaLVL23 = PlayerPrefs.GetInt("PaperaLVL23");
		int MuccaLVL23 = PlayerPrefs.GetInt("MuccaLVL23");
		
		int PandaLVL24 = PlayerPrefs.GetInt("PandaLVL24");
		int GallinaLVL24 = PlayerPrefs.GetInt("GallinaLVL24");
		int LeoneLVL24 = PlayerPrefs.GetInt("LeoneLVL24");
		int CapraLVL24 = PlayerPrefs.GetInt("CapraLVL24");
		int CammelloLVL24 = PlayerPrefs.GetInt("CammelloLVL24");
		int MaialeLVL24 = PlayerPrefs.GetInt("MaialeLVL24");
		int RanaLVL24 = PlayerPrefs.GetInt("RanaLVL24");
		int ZebraLVL24 = PlayerPrefs.GetInt("ZebraLVL24");
		int PaperaLVL24 = PlayerPrefs.GetInt("PaperaLVL24");
		int MuccaLVL24 = PlayerPrefs.GetInt("MuccaLVL24");
		
		int PandaLVL25 = PlayerPrefs.GetInt("PandaLVL25");
		int GallinaLVL25 = PlayerPrefs.GetInt("GallinaLVL25");
		int LeoneLVL25 = PlayerPrefs.GetInt("LeoneLVL25");
		int CapraLVL25 = PlayerPrefs.GetInt("CapraLVL25");
		int CammelloLVL25 = PlayerPrefs.GetInt("CammelloLVL25");
		int MaialeLVL25 = PlayerPrefs.GetInt("MaialeLVL25");
		int RanaLVL25 = PlayerPrefs.GetInt("RanaLVL25");
		int ZebraLVL25 = PlayerPrefs.GetInt("ZebraLVL25");
		int PaperaLVL25 = PlayerPrefs.GetInt("PaperaLVL25");
		int MuccaLVL25 = PlayerPrefs.GetInt("MuccaLVL25");
		
		int PandaLVL26 = PlayerPrefs.GetInt("PandaLVL26");
		int GallinaLVL26 = PlayerPrefs.GetInt("GallinaLVL26");
		int LeoneLVL26 = PlayerPrefs.GetInt("LeoneLVL26");
		int CapraLVL26 = PlayerPrefs.GetInt("CapraLVL26");
		int CammelloLVL26 = PlayerPrefs.GetInt("CammelloLVL26");
		int MaialeLVL26 = PlayerPrefs.GetInt("MaialeLVL26");
		int RanaLVL26 = PlayerPrefs.GetInt("RanaLVL26");
		int ZebraLVL26 = PlayerPrefs.GetInt("ZebraLVL26");
		int PaperaLVL26 = PlayerPrefs.GetInt("PaperaLVL26");
		int MuccaLVL26 = PlayerPrefs.GetInt("MuccaLVL26");
		
		int PandaLVL27 = PlayerPrefs.GetInt("PandaLVL27");
		int GallinaLVL27 = PlayerPrefs.GetInt("GallinaLVL27");
		int LeoneLVL27 = PlayerPrefs.GetInt("LeoneLVL27");
		int CapraLVL27 = PlayerPrefs.GetInt("CapraLVL27");
		int CammelloLVL27 = PlayerPrefs.GetInt("CammelloLVL27");
		int MaialeLVL27 = PlayerPrefs.GetInt("MaialeLVL27");
		int RanaLVL27 = PlayerPrefs.GetInt("RanaLVL27");
		int ZebraLVL27 = PlayerPrefs.GetInt("ZebraLVL27");
		int PaperaLVL27 = PlayerPrefs.GetInt("PaperaLVL27");
		int MuccaLVL27 = PlayerPrefs.GetInt("MuccaLVL27");
		
		int PandaLVL28 = PlayerPrefs.GetInt("PandaLVL28");
		int GallinaLVL28 = PlayerPrefs.GetInt("GallinaLVL28");
		int LeoneLVL28 = PlayerPrefs.GetInt("LeoneLVL28");
		int CapraLVL28 = PlayerPrefs.GetInt("CapraLVL28");
		int CammelloLVL28 = PlayerPrefs.GetInt("CammelloLVL28");
		int MaialeLVL28 = PlayerPrefs.GetInt("MaialeLVL28");
		int RanaLVL28 = PlayerPrefs.GetInt("RanaLVL28");
		int ZebraLVL28 = PlayerPrefs.GetInt("ZebraLVL28");
		int PaperaLVL28 = PlayerPrefs.GetInt("PaperaLVL28");
		int MuccaLVL28 = PlayerPrefs.GetInt("MuccaLVL28");
		
		int PandaLVL29 = PlayerPrefs.GetInt("PandaLVL29");
		int GallinaLVL29 = PlayerPrefs.GetInt("GallinaLVL29");
		int LeoneLVL29 = PlayerPrefs.GetInt("LeoneLVL29");
		int CapraLVL29 = PlayerPrefs.GetInt("CapraLVL29");
		int CammelloLVL29 = PlayerPrefs.GetInt("CammelloLVL29");
		int MaialeLVL29 = PlayerPrefs.GetInt("MaialeLVL29");
		int RanaLVL29 = PlayerPrefs.GetInt("RanaLVL29");
		int ZebraLVL29 = PlayerPrefs.GetInt("ZebraLVL29");
		int PaperaLVL29 = PlayerPrefs.GetInt("PaperaLVL29");
		int MuccaLVL29 = PlayerPrefs.GetInt("MuccaLVL29");
		
		int PandaLVL30 = PlayerPrefs.GetInt("PandaLVL30");
		int GallinaLVL30 = PlayerPrefs.GetInt("GallinaLVL30");
		int LeoneLVL30 = PlayerPrefs.GetInt("LeoneLVL30");
		int CapraLVL30 = PlayerPrefs.GetInt("CapraLVL30");
		int CammelloLVL30 = PlayerPrefs.GetInt("CammelloLVL30");
		int MaialeLVL30 = PlayerPrefs.GetInt("MaialeLVL30");
		int RanaLVL30 = PlayerPrefs.GetInt("RanaLVL30");
		int ZebraLVL30 = PlayerPrefs.GetInt("ZebraLVL30");
		int PaperaLVL30 = PlayerPrefs.GetInt("PaperaLVL30");
		int MuccaLVL30 = PlayerPrefs.GetInt("MuccaLVL30");
		
		int PandaLVL31 = PlayerPrefs.GetInt("PandaLVL31");
		int GallinaLVL31 = PlayerPrefs.GetInt("GallinaLVL31");
		int LeoneLVL31 = PlayerPrefs.GetInt("LeoneLVL31");
		int CapraLVL31 = PlayerPrefs.GetInt("CapraLVL31");
		int CammelloLVL31 = PlayerPrefs.GetInt("CammelloLVL31");
		int MaialeLVL31 = PlayerPrefs.GetInt("MaialeLVL31");
		int RanaLVL31 = PlayerPrefs.GetInt("RanaLVL31");
		int ZebraLVL31 = PlayerPrefs.GetInt("ZebraLVL31");
		int PaperaLVL31 = PlayerPrefs.GetInt("PaperaLVL31");
		int MuccaLVL31 = PlayerPrefs.GetInt("MuccaLVL31");
		
		int PandaLVL32 = PlayerPrefs.GetInt("PandaLVL32");
		int GallinaLVL32 = PlayerPrefs.GetInt("GallinaLVL32");
		int LeoneLVL32 = PlayerPrefs.GetInt("LeoneLVL32");
		int CapraLVL32 = PlayerPrefs.GetInt("CapraLVL32");
		int CammelloLVL32 = PlayerPrefs.GetInt("CammelloLVL32");
		int MaialeLVL32 = PlayerPrefs.GetInt("MaialeLVL32");
		int RanaLVL32 = PlayerPrefs.GetInt("RanaLVL32");
		int ZebraLVL32 = PlayerPrefs.GetInt("ZebraLVL32");
		int PaperaLVL32 = PlayerPrefs.GetInt("PaperaLVL32");
		int MuccaLVL32 = PlayerPrefs.GetInt("MuccaLVL32");
		
		int PandaLVL33 = PlayerPrefs.GetInt("PandaLVL33");
		int GallinaLVL33 = PlayerPrefs.GetInt("GallinaLVL33");
		int LeoneLVL33 = PlayerPrefs.GetInt("LeoneLVL33");
		int CapraLVL33 = PlayerPrefs.GetInt("CapraLVL33");
		int CammelloLVL33 = PlayerPrefs.GetInt("CammelloLVL33");
		int MaialeLVL33 = PlayerPrefs.GetInt("MaialeLVL33");
		int RanaLVL33 = PlayerPrefs.GetInt("RanaLVL33");
		int ZebraLVL33 = PlayerPrefs.GetInt("ZebraLVL33");
		int PaperaLVL33 = PlayerPrefs.GetInt("PaperaLVL33");
		int MuccaLVL33 = PlayerPrefs.GetInt("MuccaLVL33");
		
		int PandaLVL34 = PlayerPrefs.GetInt("PandaLVL34");
		int GallinaLVL34 = PlayerPrefs.GetInt("GallinaLVL34");
		int LeoneLVL34 = PlayerPrefs.GetInt("LeoneLVL34");
		int CapraLVL34 = PlayerPrefs.GetInt("CapraLVL34");
		int CammelloLVL34 = PlayerPrefs.GetInt("CammelloLVL34");
		int MaialeLVL34 = PlayerPrefs.GetInt("MaialeLVL34");
		int RanaLVL34 = PlayerPrefs.GetInt("RanaLVL34");
		int ZebraLVL34 = PlayerPrefs.GetInt("ZebraLVL34");
		int PaperaLVL34 = PlayerPrefs.GetInt("PaperaLVL34");
		int MuccaLVL34 = PlayerPrefs.GetInt("MuccaLVL34");
		
		int PandaLVL35 = PlayerPrefs.GetInt("PandaLVL35");
		int GallinaLVL35 = PlayerPrefs.GetInt("GallinaLVL35");
		int LeoneLVL35 = PlayerPrefs.GetInt("LeoneLVL35");
		int CapraLVL35 = PlayerPrefs.GetInt("CapraLVL35");
		int CammelloLVL35 = PlayerPrefs.GetInt("CammelloLVL35");
		int MaialeLVL35 = PlayerPrefs.GetInt("MaialeLVL35");
		int RanaLVL35 = PlayerPrefs.GetInt("RanaLVL35");
		int ZebraLVL35 = PlayerPrefs.GetInt("ZebraLVL35");
		int PaperaLVL35 = PlayerPrefs.GetInt("PaperaLVL35");
		int MuccaLVL35 = PlayerPrefs.GetInt("MuccaLVL35");
		
		int PandaLVL36 = PlayerPrefs.GetInt("PandaLVL36");
		int GallinaLVL36 = PlayerPrefs.GetInt("GallinaLVL36");
		int LeoneLVL36 = PlayerPrefs.GetInt("LeoneLVL36");
		int CapraLVL36 = PlayerPrefs.GetInt("CapraLVL36");
		int CammelloLVL36 = PlayerPrefs.GetInt("CammelloLVL36");
		int MaialeLVL36 = PlayerPrefs.GetInt("MaialeLVL36");
		int RanaLVL36 = PlayerPrefs.GetInt("RanaLVL36");
		int ZebraLVL36 = PlayerPrefs.GetInt("ZebraLVL36");
		int PaperaLVL36 = PlayerPrefs.GetInt("PaperaLVL36");
		int MuccaLVL36 = PlayerPrefs.GetInt("MuccaLVL36");
		
		int PandaLVL37 = PlayerPrefs.GetInt("PandaLVL37");
		int GallinaLVL37 = PlayerPrefs.GetInt("GallinaLVL37");
		int LeoneLVL37 = PlayerPrefs.GetInt("LeoneLVL37");
		int CapraLVL37 = PlayerPrefs.GetInt("CapraLVL37");
		int CammelloLVL37 = PlayerPrefs.GetInt("CammelloLVL37");
		int MaialeLVL37 = PlayerPrefs.GetInt("MaialeLVL37");
		int RanaLVL37 = PlayerPrefs.GetInt("RanaLVL37");
		int ZebraLVL37 = PlayerPrefs.GetInt("ZebraLVL37");
		int PaperaLVL37 = PlayerPrefs.GetInt("PaperaLVL37");
		int MuccaLVL37 = PlayerPrefs.GetInt("MuccaLVL37");
		
		int PandaLVL38 = PlayerPrefs.GetInt("PandaLVL38");
		int GallinaLVL38 = PlayerPrefs.GetInt("GallinaLVL38");
		int LeoneLVL38 = PlayerPrefs.GetInt("LeoneLVL38");
		int CapraLVL38 = PlayerPrefs.GetInt("CapraLVL38");
		int CammelloLVL38 = PlayerPrefs.GetInt("CammelloLVL38");
		int MaialeLVL38 = PlayerPrefs.GetInt("MaialeLVL38");
		int RanaLVL38 = PlayerPrefs.GetInt("RanaLVL38");
		int ZebraLVL38 = PlayerPrefs.GetInt("ZebraLVL38");
		int PaperaLVL38 = PlayerPrefs.GetInt("PaperaLVL38");
		int MuccaLVL38 = PlayerPrefs.GetInt("MuccaLVL38");
		
		int PandaLVL39 = PlayerPrefs.GetInt("PandaLVL39");
		int GallinaLVL39 = PlayerPrefs.GetInt("GallinaLVL39");
		int LeoneLVL39 = PlayerPrefs.GetInt("LeoneLVL39");
		int CapraLVL39 = PlayerPrefs.GetInt("CapraLVL39");
		int CammelloLVL39 = PlayerPrefs.GetInt("CammelloLVL39");
		int MaialeLVL39 = PlayerPrefs.GetInt("MaialeLVL39");
		int RanaLVL39 = PlayerPrefs.GetInt("RanaLVL39");
		int ZebraLVL39 = PlayerPrefs.GetInt("ZebraLVL39");
		int PaperaLVL39 = PlayerPrefs.GetInt("PaperaLVL39");
		int MuccaLVL39 = PlayerPrefs.GetInt("MuccaLVL39");
		
		int PandaLVL40 = PlayerPrefs.GetInt("PandaLVL40");
		int GallinaLVL40 = PlayerPrefs.GetInt("GallinaLVL40");
		int LeoneLVL40 = PlayerPrefs.GetInt("LeoneLVL40");
		int CapraLVL40 = PlayerPrefs.GetInt("CapraLVL40");
		int CammelloLVL40 = PlayerPrefs.GetInt("CammelloLVL40");
		int MaialeLVL40 = PlayerPrefs.GetInt("MaialeLVL40");
		int RanaLVL40 = PlayerPrefs.GetInt("RanaLVL40");
		int ZebraLVL40 = PlayerPrefs.GetInt("ZebraLVL40");
		int PaperaLVL40 = PlayerPrefs.GetInt("PaperaLVL40");
		int MuccaLVL40 = PlayerPrefs.GetInt("MuccaLVL40");
		
		int PandaLVL41 = PlayerPrefs.GetInt("PandaLVL41");
		int GallinaLVL41 = PlayerPrefs.GetInt("GallinaLVL41");
		int LeoneLVL41 = PlayerPrefs.GetInt("LeoneLVL41");
		int CapraLVL41 = PlayerPrefs.GetInt("CapraLVL41");
		int CammelloLVL41 = PlayerPrefs.GetInt("CammelloLVL41");
		int MaialeLVL41 = PlayerPrefs.GetInt("MaialeLVL41");
		int RanaLVL41 = PlayerPrefs.GetInt("RanaLVL41");
		int ZebraLVL41 = PlayerPrefs.GetInt("ZebraLVL41");
		int PaperaLVL41 = PlayerPrefs.GetInt("PaperaLVL41");
		int MuccaLVL41 = PlayerPrefs.GetInt("MuccaLVL41");
		
		int PandaLVL42 = PlayerPrefs.GetInt("PandaLVL42");
		int GallinaLVL42 = PlayerPrefs.GetInt("GallinaLVL42");
		int LeoneLVL42 = PlayerPrefs.GetInt("LeoneLVL42");
		int CapraLVL42 = PlayerPrefs.GetInt("CapraLVL42");
		int CammelloLVL42 = PlayerPrefs.GetInt("CammelloLVL42");
		int MaialeLVL42 = PlayerPrefs.GetInt("MaialeLVL42");
		int RanaLVL42 = PlayerPrefs.GetInt("RanaLVL42");
		int ZebraLVL42 = PlayerPrefs.GetInt("ZebraLVL42");
		int PaperaLVL42 = PlayerPrefs.GetInt("PaperaLVL42");
		int MuccaLVL42 = PlayerPrefs.GetInt("MuccaLVL42");
		
		int PandaLVL43 = PlayerPrefs.GetInt("PandaLVL43");
		int GallinaLVL43 = PlayerPrefs.GetInt("GallinaLVL43");
		int LeoneLVL43 = PlayerPrefs.GetInt("LeoneLVL43");
		int CapraLVL43 = PlayerPrefs.GetInt("CapraLVL43");
		int CammelloLVL43 = PlayerPrefs.GetInt("CammelloLVL43");
		int MaialeLVL43 = PlayerPrefs.GetInt("MaialeLVL43");
		int RanaLVL43 = PlayerPrefs.GetInt("RanaLVL43");
		int ZebraLVL43 = PlayerPrefs.GetInt("ZebraLVL43");
		int PaperaLVL43 = PlayerPrefs.GetInt("PaperaLVL43");
		int MuccaLVL43 = PlayerPrefs.GetInt("MuccaLVL43");
		
		int PandaLVL44 = PlayerPrefs.GetInt("PandaLVL44");
		int GallinaLVL44 = PlayerPrefs.GetInt("GallinaLVL44");
		int LeoneLVL44 = PlayerPrefs.GetInt("LeoneLVL44");
		int CapraLVL44 = PlayerPrefs.GetInt("CapraLVL44");
		int CammelloLVL44 = PlayerPrefs.GetInt("CammelloLVL44");
		int MaialeLVL44 = PlayerPrefs.GetInt("MaialeLVL44");
		int RanaLVL44 = PlayerPrefs.GetInt("RanaLVL44");
		int ZebraLVL44 = PlayerPrefs.GetInt("ZebraLVL44");
		int PaperaLVL44 = PlayerPrefs.GetInt("PaperaLVL44");
		int MuccaLVL44 = PlayerPrefs.GetInt("MuccaLVL44");
		
		int PandaLVL45 = PlayerPrefs.GetInt("PandaLVL45");
		int GallinaLVL45 = PlayerPrefs.GetInt("GallinaLVL45");
		int LeoneLVL45 = PlayerPrefs.GetInt("LeoneLVL45");
		int CapraLVL45 = PlayerPrefs.GetInt("CapraLVL45");
		int CammelloLVL45 = PlayerPrefs.GetInt("CammelloLVL45");
		int MaialeLVL45 = PlayerPrefs.GetInt("MaialeLVL45");
		int RanaLVL45 = PlayerPrefs.GetInt("RanaLVL45");
		int ZebraLVL45 = PlayerPrefs.GetInt("ZebraLVL45");
		int PaperaLVL45 = PlayerPrefs.GetInt("PaperaLVL45");
		int MuccaLVL45 = PlayerPrefs.GetInt("MuccaLVL45");
		
		int PandaLVL46 = PlayerPrefs.GetInt("PandaLVL46");
		int GallinaLVL46 = PlayerPrefs.GetInt("GallinaLVL46");
		int LeoneLVL46 = PlayerPrefs.GetInt("LeoneLVL46");
		int CapraLVL46 = PlayerPrefs.GetInt("CapraLVL46");
		int CammelloLVL46 = PlayerPrefs.GetInt("CammelloLVL46");
		int MaialeLVL46 = PlayerPrefs.GetInt("MaialeLVL46");
		int RanaLVL46 = PlayerPrefs.GetInt("RanaLVL46");
		int ZebraLVL46 = PlayerPrefs.GetInt("ZebraLVL46");
		int PaperaLVL46 = PlayerPrefs.GetInt("PaperaLVL46");
		int MuccaLVL46 = PlayerPrefs.GetInt("MuccaLVL46");
		
		int PandaLVL47 = PlayerPrefs.GetInt("PandaLVL47");
		int GallinaLVL47 = PlayerPrefs.GetInt("GallinaLVL47");
		int LeoneLVL47 = PlayerPrefs.GetInt("LeoneLVL47");
		int CapraLVL47 = PlayerPrefs.GetInt("CapraLVL47");
		int CammelloLVL47 = PlayerPrefs.GetInt("CammelloLVL47");
		int MaialeLVL47 = PlayerPrefs.GetInt("MaialeLVL47");
		int RanaLVL47 = PlayerPrefs.GetInt("RanaLVL47");
		int ZebraLVL47 = PlayerPrefs.GetInt("ZebraLVL47");
		int PaperaLVL47 = PlayerPrefs.GetInt("PaperaLVL47");
		int MuccaLVL47 = PlayerPrefs.GetInt("MuccaLVL47");
		
		int PandaLVL48 = PlayerPrefs.GetInt("PandaLVL48");
		int GallinaLVL48 = PlayerPrefs.GetInt("GallinaLVL48");
		int LeoneLVL48 = PlayerPrefs.GetInt("LeoneLVL48");
		int CapraLVL48 = PlayerPrefs.GetInt("CapraLVL48");
		int CammelloLVL48 = PlayerPrefs.GetInt("CammelloLVL48");
		int MaialeLVL48 = PlayerPrefs.GetInt("MaialeLVL48");
		int RanaLVL48 = PlayerPrefs.GetInt("RanaLVL48");
		int ZebraLVL48 = PlayerPrefs.GetInt("ZebraLVL48");
		int PaperaLVL48 = PlayerPrefs.GetInt("PaperaLVL48");
		int MuccaLVL48 = PlayerPrefs.GetInt("MuccaLVL48");
		
		int PandaLVL49 = PlayerPrefs.GetInt("PandaLVL49");
		int GallinaLVL49 = PlayerPrefs.GetInt("GallinaLVL49");
		int LeoneLVL49 = PlayerPrefs.GetInt("LeoneLVL49");
		int CapraLVL49 = PlayerPrefs.GetInt("CapraLVL49");
		int CammelloLVL49 = PlayerPrefs.GetInt("CammelloLVL49");
		int MaialeLVL49 = PlayerPrefs.GetInt("MaialeLVL49");
		int RanaLVL49 = PlayerPrefs.GetInt("RanaLVL49");
		int ZebraLVL49 = PlayerPrefs.GetInt("ZebraLVL49");
		int PaperaLVL49 = PlayerPrefs.GetInt("PaperaLVL49");
		int MuccaLVL49 = PlayerPrefs.GetInt("MuccaLVL49");
		
		// Level 50 is the last level read. Values stored under a level 51 key or higher never
		// reach the totals.
		int PandaLVL50 = PlayerPrefs.GetInt("PandaLVL50");
		int GallinaLVL50 = PlayerPrefs.GetInt("GallinaLVL50");
		int LeoneLVL50 = PlayerPrefs.GetInt("LeoneLVL50");
		int CapraLVL50 = PlayerPrefs.GetInt("CapraLVL50");
		int CammelloLVL50 = PlayerPrefs.GetInt("CammelloLVL50");
		int MaialeLVL50 = PlayerPrefs.GetInt("MaialeLVL50");
		int RanaLVL50 = PlayerPrefs.GetInt("RanaLVL50");
		int ZebraLVL50 = PlayerPrefs.GetInt("ZebraLVL50");
		int PaperaLVL50 = PlayerPrefs.GetInt("PaperaLVL50");
		int MuccaLVL50 = PlayerPrefs.GetInt("MuccaLVL50");
		
		// Adds Leone's fifty values exactly as stored, so a level holding 3 counts three times as
		// much as one holding 1, and a negative value would lower the total. Example: LeoneLVL1
		// through LeoneLVL10 each holding 1, with the rest 0, gives 10, which is enough to unlock.
		TotLeone = 
		LeoneLVL1 +
		LeoneLVL2 +
		LeoneLVL3 +
		LeoneLVL4 +
		LeoneLVL5 +
		LeoneLVL6 +
		LeoneLVL7 +
		LeoneLVL8 +
		LeoneLVL9 +
		LeoneLVL10 +
		LeoneLVL11 +
		LeoneLVL12 +
		LeoneLVL13 +
		LeoneLVL14 +
		LeoneLVL15 +
		LeoneLVL16 +
		LeoneLVL17 +
		LeoneLVL18 +
		LeoneLVL19 +
		LeoneLVL20 +
		LeoneLVL21 +
		LeoneLVL22 +
		LeoneLVL23 +
		LeoneLVL24 +
		LeoneLVL25 +
		LeoneLVL26 +
		LeoneLVL27 +
		LeoneLVL28 +
		LeoneLVL29 +
		LeoneLVL30 +
		LeoneLVL31 +
		LeoneLVL32 +
		LeoneLVL33 +
		LeoneLVL34 +
		LeoneLVL35 +
		LeoneLVL36 +
		LeoneLVL37 +
		LeoneLVL38 +
		LeoneLVL39 +
		LeoneLVL40 +
		LeoneLVL41 +
		LeoneLVL42 +
		LeoneLVL43 +
		LeoneLVL44 +
		LeoneLVL45 +
		LeoneLVL46 +
		LeoneLVL47 +
		LeoneLVL48 +
		LeoneLVL49 +
		LeoneLVL50;
		
		// The same summation for Capra. Example: CapraLVL4 = 6 and CapraLVL7 = 4, with every other
		// Capra key absent, gives 6 + 4 = 10. That meets the threshold even though only two levels
		// have values.
		TotCapra =
		CapraLVL1 +
		CapraLVL2 +
		CapraLVL3 +
		CapraLVL4 +
		CapraLVL5 +
		CapraLVL6 +
		CapraLVL7 +
		CapraLVL8 +
		CapraLVL9 +
		CapraLVL10 +
		CapraLVL11 +
		CapraLVL12 +
		CapraLVL13 +
		CapraLVL14 +
		CapraLVL15 +
		CapraLVL16 +
		CapraLVL17 +
		CapraLVL18 +
		CapraLVL19 +
		CapraLVL20 +
		CapraLVL21 +
		CapraLVL22 +
		CapraLVL23 +
		CapraLVL24 +
		CapraLVL25 +
		CapraLVL26 +
		CapraLVL27 +
		CapraLVL28 +
		CapraLVL29 +
		CapraLVL30 +
		CapraLVL31 +
		CapraLVL32 +
		CapraLVL33 +
		CapraLVL34 +
		CapraLVL35 +
		CapraLVL36 +
		CapraLVL37 +
		CapraLVL38 +
		CapraLVL39 +
		CapraLVL40 +
		CapraLVL41 +
		CapraLVL42 +
		CapraLVL43 +
		CapraLVL44 +
		CapraLVL45 +
		CapraLVL46 +
		CapraLVL47 +
		CapraLVL48 +
		CapraLVL49 +
		CapraLVL50;
		
		// Cammello total. Nine levels holding 1 give 9, one short of the unlock, so the Cammello
		// flag and icon are both skipped in this call.
		TotCammello =
		CammelloLVL1 +
		CammelloLVL2 +
		CammelloLVL3 +
		CammelloLVL4 +
		CammelloLVL5 +
		CammelloLVL6 +
		CammelloLVL7 +
		CammelloLVL8 +
		CammelloLVL9 +
		CammelloLVL10 +
		CammelloLVL11 +
		CammelloLVL12 +
		CammelloLVL13 +
		CammelloLVL14 +
		CammelloLVL15 +
		CammelloLVL16 +
		CammelloLVL17 +
		CammelloLVL18 +
		CammelloLVL19 +
		CammelloLVL20 +
		CammelloLVL21 +
		CammelloLVL22 +
		CammelloLVL23 +
		CammelloLVL24 +
		CammelloLVL25 +
		CammelloLVL26 +
		CammelloLVL27 +
		CammelloLVL28 +
		CammelloLVL29 +
		CammelloLVL30 +
		CammelloLVL31 +
		CammelloLVL32 +
		CammelloLVL33 +
		CammelloLVL34 +
		CammelloLVL35 +
		CammelloLVL36 +
		CammelloLVL37 +
		CammelloLVL38 +
		CammelloLVL39 +
		CammelloLVL40 +
		CammelloLVL41 +
		CammelloLVL42 +
		CammelloLVL43 +
		CammelloLVL44 +
		CammelloLVL45 +
		CammelloLVL46 +
		CammelloLVL47 +
		CammelloLVL48 +
		CammelloLVL49 +
		CammelloLVL50;
		
		// Maiale total. Only the fifty Maiale keys feed it and values stored for other animals
		// never mix in, so each animal unlocks independently of the others.
		TotMaiale =
		MaialeLVL1 +
		MaialeLVL2 +
		MaialeLVL3 +
		MaialeLVL4 +
		MaialeLVL5 +
		MaialeLVL6 +
		MaialeLVL7 +
		MaialeLVL8 +
		MaialeLVL9 +
		MaialeLVL10 +
		MaialeLVL11 +
		MaialeLVL12 +
		MaialeLVL13 +
		MaialeLVL14 +
		MaialeLVL15 +
		MaialeLVL16 +
		MaialeLVL17 +
		MaialeLVL18 +
		MaialeLVL19 +
		MaialeLVL20 +
		MaialeLVL21 +
		MaialeLVL22 +
		MaialeLVL23 +
		MaialeLVL24 +
		MaialeLVL25 +
		MaialeLVL26 +
		MaialeLVL27 +
		MaialeLVL28 +
		MaialeLVL29 +
		MaialeLVL30 +
		MaialeLVL31 +
		MaialeLVL32 +
		MaialeLVL33 +
		MaialeLVL34 +
		MaialeLVL35 +
		MaialeLVL36 +
		MaialeLVL37 +
		MaialeLVL38 +
		MaialeLVL39 +
		MaialeLVL40 +
		MaialeLVL41 +
		MaialeLVL42 +
		MaialeLVL43 +
		MaialeLVL44 +
		MaialeLVL45 +
		MaialeLVL46 +
		MaialeLVL47 +
		MaialeLVL48 +
		MaialeLVL49 +
		MaialeLVL50;
		
		// Rana total. A single level holding 10, with all the others at 0, is enough on its own,
		// because 10 >= 10.
		TotRana =
		RanaLVL1 +
		RanaLVL2 +
		RanaLVL3 +
		RanaLVL4 +
		RanaLVL5 +
		RanaLVL6 +
		RanaLVL7 +
		RanaLVL8 +
		RanaLVL9 +
		RanaLVL10 +
		RanaLVL11 +
		RanaLVL12 +
		RanaLVL13 +
		RanaLVL14 +
		RanaLVL15 +
		RanaLVL16 +
		RanaLVL17 +
		RanaLVL18 +
		RanaLVL19 +
		RanaLVL20 +
		RanaLVL21 +
		RanaLVL22 +
		RanaLVL23 +
		RanaLVL24 +
		RanaLVL25 +
		RanaLVL26 +
		RanaLVL27 +
		RanaLVL28 +
		RanaLVL29 +
		RanaLVL30 +
		RanaLVL31 +
		RanaLVL32 +
		RanaLVL33 +
		RanaLVL34 +
		RanaLVL35 +
		RanaLVL36 +
		RanaLVL37 +
		RanaLVL38 +
		RanaLVL39 +
		RanaLVL40 +
		RanaLVL41 +
		RanaLVL42 +
		RanaLVL43 +
		RanaLVL44 +
		RanaLVL45 +
		RanaLVL46 +
		RanaLVL47 +
		RanaLVL48 +
		RanaLVL49 +
		RanaLVL50;
		
		// Zebra total. The sum is rebuilt from storage on each call, so setting every Zebra level
		// key back to 0 drops this total to 0 on the next call. The stored sbloccaBonusZebra key
		// keeps the 1 written earlier, because nothing here writes it back to 0.
		TotZebra =
		ZebraLVL1 +
		ZebraLVL2 +
		ZebraLVL3 +
		ZebraLVL4 +
		ZebraLVL5 +
		ZebraLVL6 +
		ZebraLVL7 +
		ZebraLVL8 +
		ZebraLVL9 +
		ZebraLVL10 +
		ZebraLVL11 +
		ZebraLVL12 +
		ZebraLVL13 +
		ZebraLVL14 +
		ZebraLVL15 +
		ZebraLVL16 +
		ZebraLVL17 +
		ZebraLVL18 +
		ZebraLVL19 +
		ZebraLVL20 +
		ZebraLVL21 +
		ZebraLVL22 +
		ZebraLVL23 +
		ZebraLVL24 +
		ZebraLVL25 +
		ZebraLVL26 +
		ZebraLVL27 +
		ZebraLVL28 +
		ZebraLVL29 +
		ZebraLVL30 +
		ZebraLVL31 +
		ZebraLVL32 +
		ZebraLVL33 +
		ZebraLVL34 +
		ZebraLVL35 +
		ZebraLVL36 +
		ZebraLVL37 +
		ZebraLVL38 +
		ZebraLVL39 +
		ZebraLVL40 +
		ZebraLVL41 +
		ZebraLVL42 +
		ZebraLVL43 +
		ZebraLVL44 +
		ZebraLVL45 +
		ZebraLVL46 +
		ZebraLVL47 +
		ZebraLVL48 +
		ZebraLVL49 +
		ZebraLVL50;
		
		// Gallina total, read from keys GallinaLVL1 through GallinaLVL50 only. The reads at the
		// top list Panda and Gallina first, but that order has no effect on this sum.
		TotGallina =
		GallinaLVL1 +
		GallinaLVL2 +
		GallinaLVL3 +
		GallinaLVL4 +
		GallinaLVL5 +
		GallinaLVL6 +
		GallinaLVL7 +
		GallinaLVL8 +
		GallinaLVL9 +
		GallinaLVL10 +
		GallinaLVL11 +
		GallinaLVL12 +
		GallinaLVL13 +
		GallinaLVL14 +
		GallinaLVL15 +
		GallinaLVL16 +
		GallinaLVL17 +
		GallinaLVL18 +
		GallinaLVL19 +
		GallinaLVL20 +
		GallinaLVL21 +
		GallinaLVL22 +
		GallinaLVL23 +
		GallinaLVL24 +
		GallinaLVL25 +
		GallinaLVL26 +
		GallinaLVL27 +
		GallinaLVL28 +
		GallinaLVL29 +
		GallinaLVL30 +
		GallinaLVL31 +
		GallinaLVL32 +
		GallinaLVL33 +
		GallinaLVL34 +
		GallinaLVL35 +
		GallinaLVL36 +
		GallinaLVL37 +
		GallinaLVL38 +
		GallinaLVL39 +
		GallinaLVL40 +
		GallinaLVL41 +
		GallinaLVL42 +
		GallinaLVL43 +
		GallinaLVL44 +
		GallinaLVL45 +
		GallinaLVL46 +
		GallinaLVL47 +
		GallinaLVL48 +
		GallinaLVL49 +
		GallinaLVL50;
		
		// Mucca total. If every Mucca key is missing, all fifty reads return 0, the total is 0,
		// and the Mucca slot stays empty.
		TotMucca =
		MuccaLVL1 +
		MuccaLVL2 +
		MuccaLVL3 +
		MuccaLVL4 +
		MuccaLVL5 +
		MuccaLVL6 +
		MuccaLVL7 +
		MuccaLVL8 +
		MuccaLVL9 +
		MuccaLVL10 +
		MuccaLVL11 +
		MuccaLVL12 +
		MuccaLVL13 +
		MuccaLVL14 +
		MuccaLVL15 +
		MuccaLVL16 +
		MuccaLVL17 +
		MuccaLVL18 +
		MuccaLVL19 +
		MuccaLVL20 +
		MuccaLVL21 +
		MuccaLVL22 +
		MuccaLVL23 +
		MuccaLVL24 +
		MuccaLVL25 +
		MuccaLVL26 +
		MuccaLVL27 +
		MuccaLVL28 +
		MuccaLVL29 +
		MuccaLVL30 +
		MuccaLVL31 +
		MuccaLVL32 +
		MuccaLVL33 +
		MuccaLVL34 +
		MuccaLVL35 +
		MuccaLVL36 +
		MuccaLVL37 +
		MuccaLVL38 +
		MuccaLVL39 +
		MuccaLVL40 +
		MuccaLVL41 +
		MuccaLVL42 +
		MuccaLVL43 +
		MuccaLVL44 +
		MuccaLVL45 +
		MuccaLVL46 +
		MuccaLVL47 +
		MuccaLVL48 +
		MuccaLVL49 +
		MuccaLVL50;
		
		// Panda total, the ninth of the ten sums. Like the others it lives in a field that keeps
		// its value between calls, but it is fully overwritten here before the comparison reads
		// it.
		TotPanda =
		PandaLVL1 +
		PandaLVL2 +
		PandaLVL3 +
		PandaLVL4 +
		PandaLVL5 +
		PandaLVL6 +
		PandaLVL7 +
		PandaLVL8 +
		PandaLVL9 +
		PandaLVL10 +
		PandaLVL11 +
		PandaLVL12 +
		PandaLVL13 +
		PandaLVL14 +
		PandaLVL15 +
		PandaLVL16 +
		PandaLVL17 +
		PandaLVL18 +
		PandaLVL19 +
		PandaLVL20 +
		PandaLVL21 +
		PandaLVL22 +
		PandaLVL23 +
		PandaLVL24 +
		PandaLVL25 +
		PandaLVL26 +
		PandaLVL27 +
		PandaLVL28 +
		PandaLVL29 +
		PandaLVL30 +
		PandaLVL31 +
		PandaLVL32 +
		PandaLVL33 +
		PandaLVL34 +
		PandaLVL35 +
		PandaLVL36 +
		PandaLVL37 +
		PandaLVL38 +
		PandaLVL39 +
		PandaLVL40 +
		PandaLVL41 +
		PandaLVL42 +
		PandaLVL43 +
		PandaLVL44 +
		PandaLVL45 +
		PandaLVL46 +
		PandaLVL47 +
		PandaLVL48 +
		PandaLVL49 +
		PandaLVL50;
		
		// Papera total, the last sum. All ten totals are complete before any comparison below, so
		// the comparison blocks can be reordered without changing the values they test.
		TotPapera =
		PaperaLVL1 +
		PaperaLVL2 +
		PaperaLVL3 +
		PaperaLVL4 +
		PaperaLVL5 +
		PaperaLVL6 +
		PaperaLVL7 +
		PaperaLVL8 +
		PaperaLVL9 +
		PaperaLVL10 +
		PaperaLVL11 +
		PaperaLVL12 +
		PaperaLVL13 +
		PaperaLVL14 +
		PaperaLVL15 +
		PaperaLVL16 +
		PaperaLVL17 +
		PaperaLVL18 +
		PaperaLVL19 +
		PaperaLVL20 +
		PaperaLVL21 +
		PaperaLVL22 +
		PaperaLVL23 +
		PaperaLVL24 +
		PaperaLVL25 +
		PaperaLVL26 +
		PaperaLVL27 +
		PaperaLVL28 +
		PaperaLVL29 +
		PaperaLVL30 +
		PaperaLVL31 +
		PaperaLVL32 +
		PaperaLVL33 +
		PaperaLVL34 +
		PaperaLVL35 +
		PaperaLVL36 +
		PaperaLVL37 +
		PaperaLVL38 +
		PaperaLVL39 +
		PaperaLVL40 +
		PaperaLVL41 +
		PaperaLVL42 +
		PaperaLVL43 +
		PaperaLVL44 +
		PaperaLVL45 +
		PaperaLVL46 +
		PaperaLVL47 +
		PaperaLVL48 +
		PaperaLVL49 +
		PaperaLVL50;
		
		// The unlock threshold is 10 and includes 10 itself: a total of exactly 10 unlocks, 9 does
		// not. Each animal's check is independent, so any subset of the ten icons can appear
		// together in one call.
		if (TotLeone >= 10) {
		// Runs on every OnGUI call while the total stays at 10 or more, not only the first time.
		// The stored value stays 1 because nothing in this class writes 0 to this key. The field
		// is kept equal to the stored value.
		sbloccaBonusLeone = 1; PlayerPrefs.SetInt("sbloccaBonusLeone", sbloccaBonusLeone);

		// The skin has to be set before the Label call, because GUI.Label draws with the label
		// style of the current GUI.skin. The skin also stays current for anything drawn after it
		// in this call until the next block replaces it.
		GUI.skin = ImmunizzatoLeone;

		// Rightmost slot: x = Screen.width - sizeIcone*1 and y = Screen.height - sizeIcone, so the
		// square touches the bottom-right corner. On a 1080×720 screen sizeIcone is 60 and the
		// rectangle is (1020, 660, 60, 60). The text is empty, so anything visible comes from the
		// style itself.
		GUI.Label(new Rect(Screen.width - sizeIcone,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}

		// Capra uses the same threshold of 10, checked against its own total only. Its result does
		// not depend on whether Leone unlocked.
		if (TotCapra >= 10) {
		// Stores 1 under sbloccaBonusCapra. A read of that key returns 1 once this line has run,
		// and 0 while the key has never been saved.
		sbloccaBonusCapra = 1; PlayerPrefs.SetInt("sbloccaBonusCapra", sbloccaBonusCapra);

		// Without this line, the Capra label would be drawn with whatever skin was current, for
		// example the Leone skin left over from the block above.
		GUI.skin = ImmunizzatoCapra;

		// Second slot from the right: x = Screen.width - sizeIcone*2, which is (960, 660, 60, 60)
		// on a 1080×720 screen. Slots are fixed per animal, so if Leone is locked the rightmost
		// slot stays empty and Capra does not move into it.
		GUI.Label(new Rect(Screen.width - sizeIcone*2,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}

		// Cammello check. All totals come from reads made at the start of this call, and the
		// writes in these blocks only touch sbloccaBonus keys, so every icon drawn reflects one
		// consistent read of the level keys.
		if (TotCammello >= 10) {
		// The key name is built from the literal text here, so code elsewhere that reads this flag
		// has to use the same spelling, sbloccaBonusCammello.
		sbloccaBonusCammello = 1; PlayerPrefs.SetInt("sbloccaBonusCammello", sbloccaBonusCammello);

		// Selects the Cammello skin for the label below. If several animals unlock, the skin
		// changes once per drawn label in this fixed order.
		GUI.skin = ImmunizzatoCammello;

		// Third slot: x = Screen.width - sizeIcone*3, so at 1080 wide it is 1080 - 180 = 900. The
		// y value is the same for every slot, which keeps all icons on one bottom row.
		GUI.Label(new Rect(Screen.width - sizeIcone*3,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Maiale check against its own total. It fills the fourth slot from the right whenever it
		// holds, regardless of the three checks above.
		if (TotMaiale >= 10) {
		// Same pattern as the other flags: the field is set to 1, then the same value is written
		// to sbloccaBonusMaiale.
		sbloccaBonusMaiale = 1; PlayerPrefs.SetInt("sbloccaBonusMaiale", sbloccaBonusMaiale);

		// Maiale's skin supplies the whole look of its icon, because the label text is empty.
		GUI.skin = ImmunizzatoMaiale;

		// Fourth slot: at 1080 wide, x = 1080 - 240 = 840. On a 1000-pixel width, sizeIcone is 55
		// after truncation and x = 1000 - 220 = 780.
		GUI.Label(new Rect(Screen.width - sizeIcone*4,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Rana check, fifth slot. The threshold of 10 is written separately in each block, so
		// changing it for all animals means editing all ten conditions.
		if (TotRana >= 10) {
		// Stores the Rana flag. The write repeats on each OnGUI event, not just once per frame,
		// while Rana stays unlocked.
		sbloccaBonusRana = 1; PlayerPrefs.SetInt("sbloccaBonusRana", sbloccaBonusRana);

		// Switches to the Rana skin. Only the label style of this skin is used here.
		GUI.skin = ImmunizzatoRana;

		// Fifth slot: x = Screen.width - sizeIcone*5, which is 1080 - 300 = 780 at 1080 wide. The
		// left edge of the row moves left by one sizeIcone per slot.
		GUI.Label(new Rect(Screen.width - sizeIcone*5,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Zebra check, sixth slot. With sizeIcone at 0 before the first Update, this and every
		// other label would have zero width and height and show nothing.
		if (TotZebra >= 10) {
		// Stores the Zebra flag. Once written it stays 1 even if the Zebra total later drops below
		// 10, as described at the Zebra sum.
		sbloccaBonusZebra = 1; PlayerPrefs.SetInt("sbloccaBonusZebra", sbloccaBonusZebra);

		// Selects the Zebra skin so its label style draws the sixth icon.
		GUI.skin = ImmunizzatoZebra;

		// Sixth slot: x = 1080 - 360 = 720 on a 1080-pixel width, with y = 660 when the height is
		// 720.
		GUI.Label(new Rect(Screen.width - sizeIcone*6,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Gallina check, seventh slot. Earlier slots being empty or full has no effect on where
		// this one is placed.
		if (TotGallina >= 10) {
		// Stores the Gallina flag under sbloccaBonusGallina and mirrors it in the field.
		sbloccaBonusGallina = 1; PlayerPrefs.SetInt("sbloccaBonusGallina", sbloccaBonusGallina);

		// The Gallina skin replaces whichever skin the previous drawn block left current.
		GUI.skin = ImmunizzatoGallina;

		// Seventh slot: x = Screen.width - sizeIcone*7, which is 1080 - 420 = 660 at 1080 wide.
		GUI.Label(new Rect(Screen.width - sizeIcone*7,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Mucca check, eighth slot, against its own fifty-level total.
		if (TotMucca >= 10) {
		// Stores the Mucca flag. As with every flag here, only the value 1 is ever written.
		sbloccaBonusMucca = 1; PlayerPrefs.SetInt("sbloccaBonusMucca", sbloccaBonusMucca);

		// Selects the Mucca skin for the eighth icon.
		GUI.skin = ImmunizzatoMucca;

		// Eighth slot: x = 1080 - 480 = 600 at 1080 wide. On a 1000-pixel width with sizeIcone 55,
		// x = 1000 - 440 = 560.
		GUI.Label(new Rect(Screen.width - sizeIcone*8,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Panda check, ninth slot. Panda is read first at the top of OnGUI but drawn second to
		// last, because slot order follows these blocks.
		if (TotPanda >= 10) {
		// Stores the Panda flag under sbloccaBonusPanda.
		sbloccaBonusPanda = 1; PlayerPrefs.SetInt("sbloccaBonusPanda", sbloccaBonusPanda);

		// Selects the Panda skin for the ninth icon.
		GUI.skin = ImmunizzatoPanda;

		// Ninth slot: x = Screen.width - sizeIcone*9, which is 1080 - 540 = 540 at 1080 wide,
		// exactly mid-screen.
		GUI.Label(new Rect(Screen.width - sizeIcone*9,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
		// Papera check, the tenth and last slot, furthest from the right edge.
		if (TotPapera >= 10) {
		// Stores the Papera flag, the last write of this call. No other PlayerPrefs keys are
		// written in this class.
		sbloccaBonusPapera = 1; PlayerPrefs.SetInt("sbloccaBonusPapera", sbloccaBonusPapera);

		// Selects the Papera skin. It stays the current skin for whatever is drawn after this
		// label in the same call.
		GUI.skin = ImmunizzatoPapera;

		// Leftmost slot: x = Screen.width - sizeIcone*10, which is 1080 - 600 = 480 at 1080 wide.
		// The full row therefore spans 480 to 1080, that is 10/18 of the screen width, and never
		// goes past the left edge.
		GUI.Label(new Rect(Screen.width - sizeIcone*10,Screen.height - sizeIcone,
		sizeIcone,sizeIcone),"");
		}
		
	}
}
