/*
 * Tests the level's scene objects one at a time. Each test starts level 1 past its tips through
 * Play, gives the host text commands such as move, wait, drag, swipe, tap and click, and then
 * reads back positions, textures, parents, rigidbody constraints and velocities from the scene.
 * Onto puts a soul on an object to make contact with it, and the text that Do returns is searched
 * for the sounds played. Most timing checks bracket a timer between two waits.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ElementTests
{
	/// <summary>Where the object is on screen, in GUI pixels.</summary>
	static string Seen(string name)
	{
		// World-to-screen y counts up from the bottom, but the commands use GUI pixels, which
		// count down from the top, so the height flips it. With the stub's 720-pixel screen,
		// screen y 200 becomes 520.
		Vector3 at = Camera.main.WorldToScreenPoint(Play.Thing(name).transform.position);
		// Invariant formatting writes the decimals with a dot whatever the culture of the machine
		// running the tests.
		return FormattableString.Invariant($"{at.x} {Screen.height - at.y}");
	}

	static Vector3 Where(string name)
	{
		return Play.Thing(name).transform.position;
	}

	[Fact]
	public void CameraFollowsTheSoulAMouseDragMovesItInsideItsLimitsAndTheBackgroundPans()
	{
		Host host = Play.Level();
		// The camera follows the focused soul, so after three seconds it has settled on Panda's
		// (5, -1) to one decimal place.
		host.Do("move Panda 5 -1");
		host.Do("wait 3");
		Assert.Equal(5, Where("Main Camera").x, 1);
		Assert.Equal(-1, Where("Main Camera").y, 1);

		// The camera moves against the finger. A drag of 200 pixels right and 50 pixels down
		// leaves it 200/36, about 5.56 units, left of Panda and 50/36, about 1.39 units, above it.
		host.Do("drag 300 600 500 650");
		Assert.Equal(Where("Panda").x - 200 / 36f, Where("Main Camera").x, 1);
		Assert.Equal(Where("Panda").y + 50 / 36f, Where("Main Camera").y, 1);
		// The background sits at half the camera's position, so a camera at x -4 puts it at -2.
		Assert.Equal(Where("Main Camera").x * 0.5f, Where("Sfondo").x, 3);
		Assert.Equal(Where("Main Camera").y * 0.5f, Where("Sfondo").y, 3);
		// After a drag the camera no longer follows, so moving the soul leaves it where it was.
		Vector3 left = Where("Main Camera");
		host.Do("move Panda 0 1");
		host.Do("wait 1");
		Assert.Equal(left.x, Where("Main Camera").x);

		// A drag far past the edge pins the camera at its limits, -10 across and -6 up and down.
		host.Do("drag 300 600 1280 100");
		Assert.Equal(-10, Where("Main Camera").x);
		Assert.Equal(-6, Where("Main Camera").y);

		// The camera button at (1114, 50) moves focus to the next soul, Gallina. Three seconds
		// later the camera is following again and is centred on it.
		host.Do("click 1114 50");
		host.Do("wait 3");
		Assert.Equal(Where("Gallina").x, Where("Main Camera").x, 1);
	}

	[Fact]
	public void FingerDragsTheCloudInsideItsLimits()
	{
		Host host = Play.Level();
		// The swipe starts at the cloud's own screen point, so the expected position is its start
		// (5, -3) plus the finger's travel divided by 36. For example, 180 pixels gives x 10 and
		// 54 pixels gives y -1.5.
		host.Do("swipe " + Seen("Nuvola") + " 1000 450");
		Assert.Equal(5 + 180 / 36f, Where("Nuvola").x, 2);
		Assert.Equal(-3 + 54 / 36f, Where("Nuvola").y, 2);
		// A second swipe would take the cloud past x 10, so it stops at that limit and keeps its
		// height.
		host.Do("swipe " + Seen("Nuvola") + " 1250 450");
		Assert.Equal(10, Where("Nuvola").x);
		Assert.Equal(-3 + 54 / 36f, Where("Nuvola").y, 2);
	}

	[Fact]
	public void StickyCloudHoldsASoulAndADoubleTapLaunchesIt()
	{
		Host host = Play.Level();
		// Landing on the sticky cloud makes the soul its child and freezes every axis of its
		// rigidbody.
		Play.Onto(host, "Panda", "Gomma");
		Rigidbody panda = Play.Script<Rigidbody>("Panda");
		Assert.Equal(RigidbodyConstraints.FreezeAll, panda.constraints);
		Assert.Equal("Gomma", panda.transform.parent.name);

		// A single tap leaves the soul held. Only a tap count of 2 frees it, brings back the usual
		// Z and rotation freeze, and launches it at (2, 5).
		host.Do("tap " + Seen("Gomma") + " 1");
		Assert.NotNull(panda.transform.parent);
		host.Do("tap " + Seen("Gomma") + " 2");
		Assert.Null(panda.transform.parent);
		Assert.Equal(RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation, panda.constraints);
		Assert.Equal(2, panda.velocity.x);
		Assert.Equal(5, panda.velocity.y);
	}

	[Fact]
	public void SandCloudHoldsASoulAndSinksItUntilItLeaves()
	{
		Host host = Play.Level();
		// One second on the sand cloud sinks the soul to y 3.5 as the cloud's child and spawns a
		// sand dust clone.
		Play.Onto(host, "Gallina", "Sabbiosa");
		host.Do("wait 1");
		Assert.Equal(3.5f, Where("Gallina").y, 1);
		Assert.Equal("Sabbiosa", Play.Thing("Gallina").transform.parent.name);
		Assert.NotNull(Play.Thing("PolvereSabbia(Clone)"));

		// By three seconds the soul has been let go with the usual constraints, and its height
		// stays the same for the next second.
		host.Do("wait 2");
		float left = Where("Gallina").y;
		Assert.Null(Play.Thing("Gallina").transform.parent);
		Assert.Equal(RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation, Play.Script<Rigidbody>("Gallina").constraints);
		host.Do("wait 1");
		Assert.Equal(left, Where("Gallina").y);
	}

	[Fact]
	public void BreakableCloudShowsTheNextImageOnEachHitAndBreaks()
	{
		Host host = Play.Level();
		// The first two landings advance the texture to Friabile01, then Friabile02. Moving the
		// soul off to (3, 1) between landings makes each landing a new contact.
		for (int hit = 1; hit <= 2; hit++)
		{
			Play.Onto(host, "Elefante", "Friabile");
			host.Do("move Elefante 3 1");
			Assert.Equal("Friabile0" + hit, Play.Texture("Friabile"));
		}
		// The third landing removes the cloud and leaves three fragment clones.
		Play.Onto(host, "Elefante", "Friabile");
		Assert.Null(Play.Thing("Friabile"));
		Assert.Equal(3, Engine.Scene.Count(o => o.name == "Frammenti(Clone)"));
	}

	[Fact]
	public void PuffsGateCloudAirStreamAndWalls()
	{
		Host host = Play.Level();
		// Contact with the puff cloud spawns a puff clone.
		Play.Onto(host, "Elefante", "NuvolaSbuffo");
		Assert.NotNull(Play.Thing("Sbuffo(Clone)"));

		// The gate keeps its open texture for at least 5.8 seconds after a soul arrives and has
		// closed by 6.1.
		Play.Onto(host, "Gallina", "Salvezza");
		Assert.Equal("texAperto", Play.Texture("Salvezza"));
		host.Do("wait 5.8");
		Assert.Equal("texAperto", Play.Texture("Salvezza"));
		host.Do("wait 0.3");
		Assert.Equal("texChiuso", Play.Texture("Salvezza"));

		// Hitting the wall plays the bounce sound once, as the host's reply shows.
		Assert.Contains("rinbalzaAnima x1", Play.Onto(host, "Panda", "Muro"));

		Rigidbody elefante = Play.Script<Rigidbody>("Elefante");
		// Inside the air stream the upward velocity rises by 0.9 in 0.3 seconds, which is three
		// units per second. Once the soul is moved out to (3, -6), the velocity stays the same.
		Play.Onto(host, "Elefante", "AirFlow");
		float entering = elefante.velocity.y;
		host.Do("wait 0.3");
		Assert.Equal(entering + 0.9f, elefante.velocity.y, 3);
		host.Do("move Elefante 3 -6");
		float leaving = elefante.velocity.y;
		host.Do("wait 0.3");
		Assert.Equal(leaving, elefante.velocity.y);
	}

	[Fact]
	public void BombExplodesOnTouchAndGoesWithSmoke()
	{
		Host host = Play.Level();
		// On contact the bomb puts out smoke. It shows an explosion texture within 0.3 seconds and
		// is gone by 1.3 seconds.
		Play.Onto(host, "Gallina", "Bomba");
		Assert.NotNull(Play.Thing("Fumo(Clone)"));
		host.Do("wait 0.3");
		Assert.StartsWith("BombaScoppio", Play.Texture("Bomba"));
		host.Do("wait 1");
		Assert.Null(Play.Thing("Bomba"));
	}

	[Fact]
	public void MeteorIsLaunchedKnocksSoulsAndReturnsToItsStartBelowLastIniY()
	{
		Host host = Play.Level();
		// The meteor starts out falling at 3 units per second, and a soul it strikes is thrown at
		// (4, 4).
		Assert.Equal(-3, Play.Script<Rigidbody>("Meteora").velocity.y);
		Play.Onto(host, "Gallina", "Meteora");
		Assert.Equal(4, Play.Script<Rigidbody>("Gallina").velocity.x);
		Assert.Equal(4, Play.Script<Rigidbody>("Gallina").velocity.y);

		// Five seconds later the meteor is below y -5. By 6.5 seconds it has been put back above y
		// 5 at its starting x of -16.
		host.Do("wait 5");
		Assert.True(Where("Meteora").y < -5);
		host.Do("wait 1.5");
		Assert.True(Where("Meteora").y > 5);
		Assert.Equal(-16, Where("Meteora").x);
	}

	[Fact]
	public void FlamesLightningAndIceComeInCyclesAndEachGoesAfterItsTime()
	{
		Host host = Play.Level();
		// All three hazards are up when the level starts. Lightning is gone by 0.6 seconds while
		// the flame remains, all three are gone by 1.6, and the next cycle brings them back by 3.1
		// with its lightning sound.
		string[] hazards = { "Sfiammata(Clone)", "Fulminata(Clone)", "Grandine(Clone)" };
		Assert.All(hazards, h => Assert.NotNull(Play.Thing(h)));
		host.Do("wait 0.6");
		Assert.Null(Play.Thing("Fulminata(Clone)"));
		Assert.NotNull(Play.Thing("Sfiammata(Clone)"));
		host.Do("wait 1");
		Assert.All(hazards, h => Assert.Null(Play.Thing(h)));
		Assert.Contains("fulminazio x1", host.Do("wait 1.5"));
		Assert.All(hazards, h => Assert.NotNull(Play.Thing(h)));
	}

	[Fact]
	public void StormCloudRoamsAndTurnsBackAtItsLimits()
	{
		Host host = Play.Level();
		float lowest = 9, highest = -9, leftmost = 9, rightmost = -9;
		// Sixty samples taken 0.1 seconds apart record how far the storm roams. Its extremes must
		// fall in narrow bands near x -3 and -1 and near y 3.5 and 4.5.
		for (int i = 0; i < 60; i++)
		{
			host.Do("wait 0.1");
			Vector3 at = Where("Temporale");
			lowest = Math.Min(lowest, at.y);
			highest = Math.Max(highest, at.y);
			leftmost = Math.Min(leftmost, at.x);
			rightmost = Math.Max(rightmost, at.x);
		}
		Assert.InRange(leftmost, -3.07f, -2.9f);
		Assert.InRange(rightmost, -1.1f, -0.93f);
		Assert.InRange(lowest, 3.43f, 3.6f);
		Assert.InRange(highest, 4.4f, 4.57f);
	}

	[Fact]
	public void PickUpsSpinAndVanishOnTouchWithTheirEffects()
	{
		Host host = Play.Level();
		// After one second the spheres and the star have turned 90 to 97 degrees about y, and the
		// rings 45 to 49 degrees about z.
		host.Do("wait 1");
		Assert.InRange(Play.Thing("Sferepunti").transform.eulerAngles.y, 90, 97);
		Assert.InRange(Play.Thing("BonusObjectB").transform.eulerAngles.y, 90, 97);
		Assert.InRange(Play.Thing("Concentrici").transform.eulerAngles.z, 45, 49);

		// Touched pick-ups vanish. The star leaves a sparkle clone, and the shrinker and
		// normalizer each leave one vanish clone.
		Play.Onto(host, "Panda", "Sferepunti");
		Assert.Null(Play.Thing("Sferepunti"));
		Play.Onto(host, "Panda", "BonusObjectB");
		Assert.Null(Play.Thing("BonusObjectB"));
		Assert.NotNull(Play.Thing("Stelline(Clone)"));
		Play.Onto(host, "Panda", "Riduttore");
		Play.Onto(host, "Panda", "Ingranditore");
		Assert.Equal(2, Engine.Scene.Count(o => o.name == "Svanisce(Clone)"));
	}

	[Fact]
	public void SpriteAnimationsStepThroughTheirFrames()
	{
		Host host = Play.Level();
		// the storm hits while the lightning strikes, and the shock goes on after it has gone
		Play.Onto(host, "Gallina", "Temporale");
		host.Do("wait 0.5");
		var bomb = new System.Collections.Generic.HashSet<string>();
		var shock = new System.Collections.Generic.HashSet<string>();
		// Fifteen steps of 0.0333 seconds, about half a second at 30 frames a second, show both
		// rolling bomb frames and both shock frames on the soul.
		for (int frame = 0; frame < 15; frame++)
		{
			host.Do("wait 0.0333");
			bomb.Add(Play.Texture("Bomba"));
			shock.Add(Play.Texture("Gallina"));
		}
		Assert.Equal(new[] { "BombaRotola01", "BombaRotola02" }, bomb.OrderBy(t => t));
		Assert.Contains("Scossa01", shock);
		Assert.Contains("Scossa02", shock);
	}
}
