/*
 * Tests the rules of play on the Anima script: the points each hazard takes, the points and stars
 * pick-ups give, freezing, bouncing, saving and immunity. Each soul starts at 100 points. A test
 * moves a soul onto an object and then checks its score, the floating text in puntiTolti, its
 * texture and its rigidbody.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests
{
	[Fact]
	public void SoulHitByTheBombLosesTenThenTheGateSavesItAndItShrinksAwayAndParks()
	{
		Host host = Play.Level();
		Anima panda = Play.Script<Anima>("Panda");
		// Dropping Panda to y -15 reports one fall, and the next half second reports no second
		// one.
		Assert.Contains("Fail x1", host.Do("move Panda 0 -15"));
		Assert.DoesNotContain("Fail", host.Do("wait 0.5"));
		// The bomb takes 10 points, from 100 to 90, shows -10 and switches to the hit texture.
		Assert.Contains("esplosione", Play.Onto(host, "Panda", "Bomba"));
		Assert.Equal(90, panda.animeScore);
		Assert.Equal("-10", panda.puntiTolti.text);
		Assert.Equal("texColpito", Play.Texture("Panda"));

		// Reaching the gate adds 100 points, from 90 to 190, and counts one save. Four seconds
		// later the saved soul is parked at y 100 with zero scale.
		Play.Onto(host, "Panda", "Salvezza");
		Assert.Equal(190, panda.animeScore);
		Assert.Equal(1, panda.animeSalvate);
		Assert.Equal("texSalvezza", Play.Texture("Panda"));
		host.Do("wait 4");
		Assert.Equal(100, panda.transform.position.y);
		Assert.Equal(0, panda.transform.localScale.y);
	}

	[Theory]
	[InlineData("Meteora", 10, "-20", "texColpito")]
	[InlineData("Temporale", 1, "-1", null)]
	[InlineData("Fulminata(Clone)", 1, "-2", null)]
	[InlineData("Sfiammata(Clone)", 2, "-4", "texIncenerito")]
	public void EachHazardTakesItsPointsAndShowsItsText(string hazard, int loss, string text, string texture)
	{
		Host host = Play.Level();
		Anima gallina = Play.Script<Anima>("Gallina");
		// Each hazard takes its loss from the starting 100. A null texture means that case checks
		// no texture.
		Play.Onto(host, "Gallina", hazard);
		Assert.Equal(100 - loss, gallina.animeScore);
		Assert.Equal(text, gallina.puntiTolti.text);
		if (texture != null)
			Assert.Equal(texture, Play.Texture("Gallina"));
	}

	[Fact]
	public void ScoreNeverGoesUnderZero()
	{
		Host host = Play.Level();
		Anima panda = Play.Script<Anima>("Panda");
		// From 5 points the bomb's 10 would give -5, so the score stops at 0 and the text shows 0
		// instead of -10.
		panda.animeScore = 5;
		Play.Onto(host, "Panda", "Bomba");
		Assert.Equal(0, panda.animeScore);
		Assert.Equal("0", panda.puntiTolti.text);
	}

	[Fact]
	public void HailFreezesTheSoulWithACountdownAndNoFlameHarmUntilTheFreezeEnds()
	{
		Host host = Play.Level();
		Anima panda = Play.Script<Anima>("Panda");
		// Hail swaps in the ice texture, raises the mass from 1 to 3 and shows a three-second
		// countdown. A flame during the freeze takes no points.
		Play.Onto(host, "Panda", "Grandine(Clone)");
		Assert.Equal("texGhiaccio", Play.Texture("Panda"));
		Assert.Equal(3, panda.rigidbody.mass);
		Assert.True(Play.Shows("00:03"));

		Play.Onto(host, "Panda", "Sfiammata(Clone)");
		Assert.Equal(100, panda.animeScore);

		// After the soul moves out and three seconds pass, its mass and texture are back and no
		// countdown label is left.
		host.Do("move Panda 0 1");
		host.Do("wait 3");
		Assert.Equal(1, panda.rigidbody.mass);
		Assert.Equal("texPrincipale", Play.Texture("Panda"));
		Assert.DoesNotContain(Engine.Controls, c => c.Text != null && c.Text.StartsWith("00:0"));
	}

	[Fact]
	public void PickUpsAddPointsAndStarsAndTheShrinkerAndNormalizerResizeTheSoul()
	{
		Host host = Play.Level();
		Anima gallina = Play.Script<Anima>("Gallina");
		// The point spheres show +2 and leave the score at 101. The three stars each show +10,
		// count from 1 to 3 on the HUD, and bring the score to 116.
		Play.Onto(host, "Gallina", "Sferepunti");
		Assert.Equal("+2", gallina.puntiTolti.text);
		Assert.Equal(101, gallina.animeScore);
		int stars = 0;
		foreach (string star in new[] { "BonusObjectA", "BonusObjectB", "BonusObjectC" })
		{
			Play.Onto(host, "Gallina", star);
			Assert.Equal("+10", gallina.puntiTolti.text);
			Assert.Equal(++stars, gallina.PunteggiBonus);
			Assert.True(Play.Shows(stars + "/3"));
		}
		Assert.Equal(116, gallina.animeScore);

		// Half a second after each resizer, the scale's y is 0.8 for the shrinker and 1.3 for the
		// normalizer.
		Play.Onto(host, "Gallina", "Riduttore");
		host.Do("wait 0.5");
		Assert.Equal(0.8f, gallina.transform.localScale.y);
		Play.Onto(host, "Gallina", "Ingranditore");
		host.Do("wait 0.5");
		Assert.Equal(1.3f, gallina.transform.localScale.y);
	}

	[Theory]
	[InlineData("Rinbalzo", 0, 5.5f)]
	[InlineData("RinbalzoVerticale", 0, 5.3f)]
	[InlineData("CubeDestro", 5.5f, 5.5f)]
	[InlineData("CubeSinistro", -5.5f, 5.5f)]
	public void BouncePadsPushTheSoulAndChangeItsTexture(string pad, float x, float y)
	{
		Host host = Play.Level();
		// Each pad sets the velocity to exactly its (x, y) and shows the bounce texture.
		Play.Onto(host, "Elefante", pad);
		Assert.Equal(x, Play.Script<Rigidbody>("Elefante").velocity.x);
		Assert.Equal(y, Play.Script<Rigidbody>("Elefante").velocity.y);
		Assert.Equal("texRinbalzo", Play.Texture("Elefante"));
	}

	[Fact]
	public void SavesInTenLevelsMakeTheSpeciesImmune()
	{
		Host host = Play.Title();
		// Each level is opened past its tips and Panda is saved at (13, 7). Four seconds later
		// PandaLVL followed by the level number is stored as 1.
		for (int level = 1; level <= 10; level++)
		{
			host.Do("load Level" + level);
			host.Do("click 640 500");
			host.Do("move Panda 13 7");
			host.Do("wait 4");
			Assert.Equal(1, PlayerPrefs.GetInt("PandaLVL" + level));
		}
		host.Do("load Level11");
		host.Do("click 640 500");
		// After ten saves Panda's immunity icon appears at GUI y 720 - 1280/18, which is 649. The
		// storm then takes nothing from Panda, while Gallina still loses 1.
		Assert.Contains(Engine.Controls, c => c.Skin == "ImmunizzatoPanda" && c.Rect.y == 720 - 1280 / 18);
		Play.Onto(host, "Panda", "Temporale");
		Play.Onto(host, "Gallina", "Temporale");
		Assert.Equal(100, Play.Script<Anima>("Panda").animeScore);
		Assert.Equal(99, Play.Script<Anima>("Gallina").animeScore);

		// The immunities screen shows Panda's immunity as earned.
		host.Do("load Bonus");
		Assert.Contains(Engine.Controls, c => c.Text == "-100% damage" && c.Skin == "PandaOn");
	}
}
