/*
 * Builds the game's scenes on demand. Find maps a scene name to an action that creates that
 * scene's objects, and returns null for names it does not know. Each scene gets its own camera
 * from MainCamera. Scripts are attached through Add, which gives their empty asset fields blank
 * assets named after the fields. Level lays out every kind of gameplay object on separate rows,
 * keeps prefabs out of the scene through Prefab for scripts to copy, and wires the level's scripts
 * to the same souls, gate and camera.
 */
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds, with the real classes of src/, each scene that the game loads by name. Every texture,
/// skin, clip and font is a blank asset named after the field that holds it.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Each name must match a public GameObject field of PuntiImmunita, and the name plus "LVL"
	/// must match a string field, for the reflection in Level.
	/// </summary>
	static readonly string[] Species = { "Panda", "Gallina", "Leone", "Capra", "Cammello", "Maiale", "Rana", "Zebra", "Papera", "Mucca" };

	public static Action Find(string name)
	{
		switch (name)
		{
			// Each case returns a builder without running it.
			case "Intro": return Intro;
			case "MainMenu": return () => Add<StartMenu>(MainCamera());
			case "RulesMenu": return () => { GameObject camera = MainCamera(); Add<RulesMenu>(camera); Add<RulesMenuWindow>(camera); };
			case "Credit": return () => { GameObject camera = MainCamera(); Add<CreditMenuWindow>(camera); Add<RulesMenu>(camera); };
			case "Bonus": return () => { GameObject camera = MainCamera(); Add<BonusMenu>(camera); Add<RulesMenu>(camera); };
			// SelectionMenu builds nothing, so that scene loads empty.
			case "SelectionMenu": return () => { };
		}
		int level;
		// Level names need a whole number from 1 to 50 after "Level": "Level7" builds level 7,
		// while "Level0", "Level51" and "LevelX" give null. int.TryParse also accepts forms such
		// as "Level07".
		if (name.StartsWith("Level") && int.TryParse(name.Substring(5), out level) && level >= 1 && level <= 50)
			return () => Level(level);
		return null;
	}

	static void Intro()
	{
		GameObject theme = new GameObject("MusicTheme");
		// The theme's AudioSource holds a blank clip named Theme, and MusicTheme plays and stops
		// it through its audio property.
		theme.AddComponent<AudioSource>().clip = new AudioClip { name = "Theme" };
		theme.AddComponent<MusicTheme>();
		Add<IntroMenu>(MainCamera());
	}

	static GameObject MainCamera()
	{
		// Tagged MainCamera so that Camera.main finds it. At z -11 with orthographicSize 10, it
		// sees 20 units high and about 35.6 units wide on 1280x720, one unit to 36 pixels.
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 1, -11);
		camera.AddComponent<Camera>().orthographicSize = 10;
		camera.AddComponent<AudioSource>();
		return camera;
	}

	/// <summary>Adds the component and gives its empty skin, texture, clip and font fields blank assets.</summary>
	static T Add<T>(GameObject target) where T : Component, new()
	{
		T component = target.AddComponent<T>();
		// Only public instance fields that are still null and typed exactly as one of these five
		// asset types are filled. A field the script sets itself keeps its value, and arrays such
		// as Texture[] are not filled, so Level fills frame arrays through Textures.
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.GetValue(component) == null && (field.FieldType == typeof(GUISkin) || field.FieldType == typeof(AudioClip)
				|| field.FieldType == typeof(Font) || field.FieldType == typeof(Texture) || field.FieldType == typeof(Texture2D)))
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				// The asset takes the field's name, so a clip field named Jump is logged as Jump
				// when PlayOneShot plays it.
				asset.name = field.Name;
				field.SetValue(component, asset);
			}
		return component;
	}

	static Texture[] Textures(string name, int count)
	{
		Texture[] frames = new Texture[count];
		for (int i = 0; i < count; i++)
			frames[i] = new Texture { name = name + (i + 1).ToString("00") };
		return frames;
	}

	/// <summary>A shown object at (x, y) whose box is its scale, with a trigger collider unless told.</summary>
	static GameObject Thing(string name, string tag, float x, float y, float width = 1, float height = 1, bool trigger = true)
	{
		GameObject thing = Shown(name, x, y);
		thing.tag = tag;
		// The scale is also the collider's box, because Collider takes its box from position and
		// localScale.
		thing.transform.localScale = new Vector3(width, height, 1);
		thing.AddComponent<BoxCollider>().isTrigger = trigger;
		return thing;
	}

	static GameObject Shown(string name, float x, float y)
	{
		GameObject thing = new GameObject(name);
		thing.transform.position = new Vector3(x, y, 0);
		// The blank texture carries the object's name, which Screenful prints as its texture.
		thing.AddComponent<Renderer>().material.mainTexture = new Texture { name = name };
		return thing;
	}

	/// <summary>A prefab: kept out of the scene for Instantiate to copy.</summary>
	static GameObject Prefab(GameObject thing)
	{
		// KeepOut takes the object out of the scene; Instantiate later copies it, components
		// included, back in as a new object.
		Engine.KeepOut(thing);
		return thing;
	}

	static GameObject Effect(string name)
	{
		return Prefab(Shown(name, 0, 0));
	}

	/// <summary>
	/// One level holds all the gameplay, laid out apart on rows: pick-ups and the gate at y 7,
	/// hazards and clouds at y 4, the souls at y 1, bounce pads, the wall and the draggable cloud
	/// at y -3, the meteor falling at x -16; the camera sees 20 units high around (0, 1).
	/// </summary>
	static void Level(int number)
	{
		GameObject camera = MainCamera();
		// The gate is built first because each soul takes the gate's position, (13, 7), as its
		// safe position.
		GameObject gate = Thing("Salvezza", "Salvezza", 13, 7, 2, 2);
		SbuffoNuvolaSalva gateCloud = Add<SbuffoNuvolaSalva>(gate);
		gateCloud.CollisioneSbuffo = Effect("Sbuffo").transform;
		gateCloud.pianoSprite = gate;

		// The souls are tagged Panda, Gallina and Elefante; the third is of species Leone, which
		// names its bonus key and its PuntiImmunita field.
		GameObject panda = Soul("Panda", "Panda", 0, gate);
		GameObject gallina = Soul("Gallina", "Gallina", -3, gate);
		GameObject elefante = Soul("Elefante", "Leone", 3, gate);

		LevelMenu menu = Add<LevelMenu>(camera);
		menu.Panda = panda;
		menu.Gallina = gallina;
		menu.Elefante = elefante;
		menu.nomeAnima = new[] { panda, gallina, elefante };
		menu.NomeLivello = number.ToString();
		menu.FondoPopUp = Effect("FondoPopUp");

		puntiLivello points = Add<puntiLivello>(camera);
		// totaliAnime matches the three souls built above.
		points.totaliAnime = 3;
		points.needLost = 2;
		points.totPuntiAnime = 600;
		points.animeLVL = "animeLVL" + number;
		// These keys carry the level number: level 7 uses animeLVL7, puntiLVL7, stelleLVL7 and
		// sbloccaLVL7.
		points.puntiLVL = "puntiLVL" + number;
		points.stellePrese = "stelleLVL" + number;
		points.sbloccaLVL = "sbloccaLVL" + number;
		points.currentLVL = "Level" + number;
		// Level 50 leads on to SelectionMenu; every other level leads to the next one.
		points.nextLVL = number < 50 ? "Level" + (number + 1) : "SelectionMenu";
		points.labelPerfect = string.Empty;
		points.NomeLivello = number.ToString();
		points.Panda = panda;
		points.Gallina = gallina;
		points.Elefante = elefante;
		// LevelMenu and puntiLivello share the same three souls and the same FondoPopUp prefab.
		points.FondoPopUp = menu.FondoPopUp;

		tipsLivello tips = Add<tipsLivello>(camera);
		tips.Suggerimenti01 = "Drag the clouds to lead the souls to Heaven's gate.";
		tips.Suggerimenti02 = "Bombs, meteors, storms, lightning and flames cost points.";
		tips.Suggerimenti03 = "Ice freezes a soul for a while, and a frozen soul fears no flame.";
		tips.Suggerimenti04 = "Gather the spheres for points and the three stars for the bonus.";
		tips.Suggerimenti05 = "Double tap a sticky cloud to launch the soul it holds.";
		tips.Suggerimenti06 = "The shrinker makes a soul small, the normalizer brings it back.";
		tips.Suggerimenti07 = "Save ten souls of a kind to make that kind immune.";

		PlayerFollow follow = Add<PlayerFollow>(camera);
		follow.velocita = 2;
		follow.MargineUp = 12;
		follow.MargineDown = -12;
		follow.MargineSix = -20;
		follow.MargineDex = 20;
		follow.MargineUpCamera = 6;
		follow.MargineDownCamera = -6;
		follow.MargineSixCamera = -10;
		follow.MargineDexCamera = 10;
		// The same 100 as each soul's ParcheggioAnime, set in Soul.
		follow.ParcheggioAnime = 100;
		follow.Cancelli = gate.transform;

		dragCamera drag = Add<dragCamera>(camera);
		drag.camera = camera.transform;
		// targhet names the tag of the background built at the end of this method. The drag limits
		// repeat PlayerFollow's camera margins, and limiteZ repeats the camera's z of -11.
		drag.targhet = "Sfondo";
		drag.limiteUp = 6;
		drag.limiteDown = -6;
		drag.limiteSin = -10;
		drag.limiteDex = 10;
		drag.limiteZ = -11;

		Add<Immunita>(camera);
		PuntiImmunita saves = Add<PuntiImmunita>(camera);
		// One bare object serves all seven species that have no soul in this level. The loop
		// points every species field at it, and then Panda, Gallina and Leone are pointed at the
		// three real souls.
		GameObject absent = new GameObject("AnimaAssente");
		foreach (string species in Species)
		{
			// For level 3 this sets PandaLVL to "PandaLVL3", and likewise for each species.
			typeof(PuntiImmunita).GetField(species + "LVL").SetValue(saves, species + "LVL" + number);
			typeof(PuntiImmunita).GetField(species).SetValue(saves, absent);
		}
		saves.Panda = panda;
		saves.Gallina = gallina;
		saves.Leone = elefante;

		// pick-ups and effects
		GameObject bomb = Thing("Bomba", "Bomba", -12, 7);
		Add<Bomba>(bomb).Fumo = Effect("Fumo").transform;
		animationSprite rolling = Add<animationSprite>(bomb);
		rolling.FPS = 4;
		rolling.playAnimate = true;
		rolling.Loop = true;
		rolling.frames = Textures("BombaRotola", 2);
		// The blast animation starts disabled, while the rolling one plays and loops from the
		// start.
		animationEvent blast = Add<animationEvent>(bomb);
		blast.enabled = false;
		blast.FPS = 12;
		blast.frames = Textures("BombaScoppio", 6);

		Add<Points>(Thing("Sferepunti", "Sferepunti", -9, 7)).velocita = 90;
		foreach (string star in new[] { "A", "B", "C" })
		{
			BonusPoint bonus = Add<BonusPoint>(Thing("BonusObject" + star, "BonusObject" + star, star == "A" ? -6 : star == "B" ? -3 : 0, 7));
			bonus.velocita = 90;
			// Effect runs once per star, so each star gets its own Stelline prefab.
			bonus.Stelline = Effect("Stelline").transform;
		}
		Add<RiduttoreAnime>(Thing("Riduttore", "Riduttore", 3, 7)).Svanisce = Effect("Svanisce").transform;
		Add<riduttoreScript>(Thing("Ingranditore", "Ingranditore", 6, 7)).Svanisce = Effect("Svanisce").transform;
		// Concentrici is only shown: it has no tag and no collider.
		Add<RotazioneConcentrici>(Shown("Concentrici", 9, 7)).velocita = 45;

		// hazards
		CicloFiamme flames = Add<CicloFiamme>(new GameObject("CicloFiamme"));
		flames.transform.position = new Vector3(-12, 4, 0);
		// The flame is a prefab with a trigger collider and DistruggiFuoco. Each copy carries its
		// own DistruggiFuoco, with awoken and started reset by MonoBehaviour.Copy.
		flames.sfiammata = Prefab(Thing("Sfiammata", "Sfiammata", 0, 0));
		Add<DistruggiFuoco>(flames.sfiammata);
		flames.startTimer = 2;
		flames.cicloTimer = 3;

		CicloFulmine lightning = Add<CicloFulmine>(new GameObject("CicloFulmine"));
		lightning.transform.position = new Vector3(-9, 4, 0);
		lightning.fulmiazio = Prefab(Thing("Fulminata", "Fulminata", 0, 0));
		// Copies of the prefab get this AudioSource, DistuggiFulmine and fulminataSound along with
		// it.
		lightning.fulmiazio.AddComponent<AudioSource>();
		Add<DistuggiFulmine>(lightning.fulmiazio);
		Add<fulminataSound>(lightning.fulmiazio);
		lightning.startTimer = 2;
		lightning.cicloTimer = 3;

		CicloGhiaccio ice = Add<CicloGhiaccio>(new GameObject("CicloGhiaccio"));
		ice.transform.position = new Vector3(-6, 4, 0);
		ice.glaceazione = Prefab(Thing("Grandine", "Grandine", 0, 0));
		Add<DistruggiGhiaccio>(ice.glaceazione);
		ice.startTimer = 2;
		ice.cicloTimer = 3;

		// The storm's limits make a box from x -3 to -1 and from y 3.5 to 4.5 around its start at
		// (-2, 4).
		GameObject storm = Thing("Temporale", "Temporale", -2, 4, 2, 1);
		TemporaleAnim roaming = Add<TemporaleAnim>(storm);
		roaming.Temporale = storm.transform;
		roaming.velocita = 1;
		roaming.limitUp = 4.5f;
		roaming.limitDown = 3.5f;
		roaming.limitSix = -3;
		roaming.limitDex = -1;

		// Tagged Meteors, with posIniX and posIniY repeating its start at (-16, 9). Rigidbody here
		// has no gravity, so the meteor moves only by the velocity its scripts give it.
		GameObject meteor = Thing("Meteora", "Meteors", -16, 9);
		meteor.AddComponent<Rigidbody>();
		Meteorite falling = Add<Meteorite>(meteor);
		falling.Fumo = Effect("Fumo").transform;
		falling.spintaVerti = -3;
		falling.hitOriz = 4;
		falling.hitVerti = 4;
		falling.posIniX = -16;
		falling.posIniY = 9;
		falling.lastIniY = -9;

		// clouds
		AirFlow air = Add<AirFlow>(Thing("AirFlow", "Untagged", 3, 4, 2, 3));
		air.VentoVerti = 0.1f;
		air.Animale01 = panda.transform;
		air.Animale02 = gallina.transform;
		air.Animale03 = elefante.transform;

		GameObject sticky = Thing("Gomma", "Gomma", 6, 4, 2, 1.5f);
		// Thing gave the box a depth of 1; this raises its z scale to 2, the only box in the level
		// deeper than 1.
		sticky.transform.localScale = new Vector3(2, 1.5f, 2);
		sticky.AddComponent<AudioSource>();
		Gomma gum = Add<Gomma>(sticky);
		// TapGomma points at the cloud itself, and nuvolaGomma repeats its tag.
		gum.TapGomma = sticky;
		gum.SpintaOriz = 2;
		gum.SpintaVerti = 5;
		// Heavy, medium and light map to elefante, panda and gallina, in the same order as in
		// nuvolaSabbiosa below.
		gum.AnimalettoPesante = elefante.transform;
		gum.AnimalettoMedio = panda.transform;
		gum.AnimalettoLeggero = gallina.transform;
		gum.nuvolaGomma = "Gomma";

		GameObject sandy = Thing("Sabbiosa", "Untagged", 9, 4, 2, 1.5f);
		sandy.AddComponent<AudioSource>();
		nuvolaSabbiosa sand = Add<nuvolaSabbiosa>(sandy);
		sand.TapSabbiosa = sandy;
		sand.AnimalettoPesante = elefante.transform;
		sand.AnimalettoMedio = panda.transform;
		sand.AnimalettoLeggero = gallina.transform;
		sand.velocitaCaduta = 0.5f;
		sand.polvereSabbia = Effect("PolvereSabbia");

		GameObject crumbly = Thing("Friabile", "Untagged", 12, 4, 2, 1);
		NuvolaFriabile breaking = Add<NuvolaFriabile>(crumbly);
		breaking.pannelloImage = crumbly;
		breaking.friabileImage = Textures("Friabile", 3);
		breaking.CollisioneFriabile = Effect("Frammenti").transform;

		Add<SbuffoNuvola>(Thing("NuvolaSbuffo", "Untagged", 15, 4, 2, 1)).CollisioneSbuffo = Effect("Sbuffo").transform;

		// Bounce pads stand at x -12, -9, -6 and -3, each tagged with its own name.
		foreach (string pad in new[] { "Rinbalzo", "RinbalzoVerticale", "CubeDestro", "CubeSinistro" })
			Thing(pad, pad, pad == "Rinbalzo" ? -12 : pad == "RinbalzoVerticale" ? -9 : pad == "CubeDestro" ? -6 : -3, -3);
		// The wall shares the CubeDestro tag with the pad at x -6.
		GameObject wall = Thing("Muro", "CubeDestro", 0, -3);
		wall.AddComponent<AudioSource>();
		Add<muriSound>(wall);

		// The cloud's limits run from x 2 to 10 and from y -6 to -1, and its start at (5, -3) lies
		// inside them.
		GameObject cloud = Thing("Nuvola", "Nuvola", 5, -3, 2, 1);
		dragNuvola dragged = Add<dragNuvola>(cloud);
		dragged.Nuvola = cloud.transform;
		dragged.targhetTap = "Nuvola";
		dragged.limiteUp = -1;
		dragged.limiteDown = -6;
		dragged.limiteSin = 2;
		dragged.limiteDex = 10;

		// The background is 80 by 50 with a solid collider. It sits at z 5, behind every other
		// object at z 0 and in front of the camera at -11.
		GameObject background = Thing("Sfondo", "Sfondo", 0, 0, 80, 50, false);
		background.transform.position = new Vector3(0, 0, 5);
		Parallasse parallax = Add<Parallasse>(background);
		parallax.cameraMain = camera.transform;
		parallax.planeSfondo = background.transform;
		parallax.panX = -0.5f;
		parallax.panY = -0.5f;
		parallax.cornerX = -1;
		parallax.cornerY = -0.02f;
	}

	/// <summary>A soul of the species, tagged as the level's scripts know it, with the gate as safe position.</summary>
	static GameObject Soul(string tag, string species, float x, GameObject gate)
	{
		// A soul's collider is not a trigger, unlike the pick-ups and hazards.
		GameObject soul = Thing(tag, tag, x, 1, 1, 1, false);
		soul.AddComponent<Rigidbody>();
		soul.AddComponent<AudioSource>();
		GameObject label = new GameObject("puntiTolti");
		label.transform.position = soul.transform.position;
		// The label is placed on the soul before it is parented, so it stays there; moving the
		// soul then moves the label by the same amount.
		label.transform.parent = soul.transform;
		Anima anima = Add<Anima>(soul);
		// Add fills the TextMesh's empty font field with a blank Font named font.
		anima.puntiTolti = Add<TextMesh>(label);
		anima.ParcheggioAnime = 100;
		anima.safePosX = gate.transform.position.x;
		anima.safePosY = gate.transform.position.y;
		anima.timerGhiacciato = 3;
		anima.Soggetto = "sbloccaBonus" + species;
		// Replaces the texture named after the soul with Anima's texPrincipale, which Add filled
		// with a blank asset if it was an empty texture field.
		soul.renderer.material.mainTexture = anima.texPrincipale;
		Add<SpintaAnime>(soul);
		// A second animation plays two Scossa frames at 10 FPS.
		animationEvent shock = Add<animationEvent>(soul);
		shock.FPS = 10;
		shock.frames = Textures("Scossa", 2);
		return soul;
	}
}
