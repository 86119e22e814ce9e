/*
 * Tests a level's menus and flow: the tips screen that opens each level paused, the HUD and pause
 * window, the back key's quit prompt, the camera button, and the lost and complete windows with
 * what they store in PlayerPrefs. A test sees that play is paused when Time.timeScale is 0, and
 * the host's reply names the scene a button loads.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	[Fact]
	public void LevelOpensPausedBehindItsTipsUntilPressToPlay()
	{
		Host host = Play.Title();
		host.Do("load Level1");
		// Loading a level stops time and shows seven lines of tips. A click at (640, 500) starts
		// play.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(7, Engine.Controls.First(c => c.Skin == "skinTipsLabel").Text.Split('\n').Length);

		host.Do("click 640 500");

		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Shows("* PRESS TO PLAY *"));
		// Once play has started, back does not leave the scene.
		Assert.DoesNotContain("scene:", host.Do("back"));
	}

	[Fact]
	public void BackBehindTheTipsReturnsToTheLevelSelection()
	{
		Host host = Play.Title();
		host.Do("load Level1");
		// Back on the tips screen leaves for the level selection and sets time back to 1, so that
		// scene does not open paused.
		Assert.Contains("scene: SelectionMenu", host.Do("back"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void HudShowsSavedStarsScoreAndLevelAndThePauseButtonPausesWithTheBackdrop()
	{
		Host host = Play.Level();
		// The HUD shows two 0/3 labels, a score of 300 and the level number.
		Assert.Equal(2, Engine.Controls.Count(c => c.Text == "0/3"));
		Assert.True(Play.Shows("300"));
		Assert.True(Play.Shows("Level: 1"));

		// The pause button at (1225, 50) stops time and adds a backdrop behind the Game Pause
		// window.
		host.Do("click 1225 50");

		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Play.Thing("FondoPopUp(Clone)"));
		Assert.Equal("Game Pause", Play.Window().Text);
	}

	[Theory]
	[InlineData(565, 305, "scene: Level1")]
	[InlineData(695, 305, "scene: SelectionMenu")]
	[InlineData(565, 435, "scene: MainMenu")]
	[InlineData(695, 435, "music: off")]
	public void PauseWindowButtons(int x, int y, string told)
	{
		Host host = Play.Level();
		host.Do("click 1225 50");
		// The reply to each pause-window button names the scene it loads, or says the music is
		// off.
		Assert.Contains(told, host.Do("click " + x + " " + y));
	}

	[Fact]
	public void CameraButtonCyclesTheSoulsStillInPlay()
	{
		Host host = Play.Level();
		LevelMenu menu = Play.Script<LevelMenu>("Main Camera");
		Assert.Equal("Panda", menu.focusAnima.name);
		// Focus cycles from Panda to Gallina to Elefante and then back to Panda.
		host.Do("click 1114 50");
		Assert.Equal("Gallina", menu.focusAnima.name);
		host.Do("click 1114 50");
		Assert.Equal("Elefante", menu.focusAnima.name);
		host.Do("click 1114 50");
		Assert.Equal("Panda", menu.focusAnima.name);

		// Once Panda is saved, four presses visit only Gallina and Elefante.
		host.Do("move Panda 13 7");
		host.Do("wait 4");
		string[] seen = new string[4];
		for (int i = 0; i < seen.Length; i++)
		{
			host.Do("click 1114 50");
			seen[i] = menu.focusAnima.name;
		}
		Assert.DoesNotContain("Panda", seen);
		Assert.Contains("Gallina", seen);
		Assert.Contains("Elefante", seen);
	}

	[Fact]
	public void BackDuringPlayAsksToQuitWithYesAndNo()
	{
		Host host = Play.Level();
		// Back opens a yes/no prompt and stops time, so the storm holds its position during the
		// wait. No at (767, 382) closes the prompt and starts time again.
		host.Do("back");
		Vector3 storm = Play.Thing("Temporale").transform.position;
		host.Do("wait 1");
		Assert.True(Play.Shows("YES"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(storm, Play.Thing("Temporale").transform.position);
		host.Do("click 767 382");
		Assert.False(Play.Shows("YES"));
		Assert.Equal(1, Time.timeScale);

		// Back while paused opens the same prompt, and No then resumes play instead of keeping the
		// pause.
		host.Do("click 1225 55");
		host.Do("back");
		Assert.True(Play.Shows("YES"));
		Assert.Equal(0, Time.timeScale);
		host.Do("click 767 382");
		Assert.Equal(1, Time.timeScale);

		host.Do("back");
		// Yes at (514, 382) leaves for the level selection, and the next level still opens paused
		// behind its tips.
		Assert.Contains("scene: SelectionMenu", host.Do("click 514 382"));
		host.Do("load Level2");
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void LosingTooManySoulsShowsTheLostWindowWhoseReplayReloadsTheLevel()
	{
		Host host = Play.Level();
		// Losing one soul shows no window. Losing a second shows the lost window with nothing
		// saved and no score, and Replay at (485, 440) reloads level 1.
		host.Do("move Panda 0 -21");
		Assert.DoesNotContain(Engine.Controls, c => c.Kind == "Window");
		host.Do("move Gallina -3 -21");

		Assert.Equal("Lost too many souls", Play.Window().Text);
		Assert.True(Play.Shows("Saved: 0/3"));
		Assert.True(Play.Shows("Score: 0"));
		Assert.Contains("scene: Level1", host.Do("click 485 440"));
	}

	[Fact]
	public void SavingEverySoulCompletesTheLevelStoresItAndOpensTheNext()
	{
		Host host = Play.Level(7);
		foreach (string soul in new[] { "Panda", "Gallina", "Elefante" })
			host.Do("move " + soul + " 13 7");
		host.Do("wait 4");

		Assert.Equal("Level: 7 complete", Play.Window().Text);
		Assert.True(Play.Shows("Saved: 3/3"));
		Assert.True(Play.Shows("Score: 600"));
		Assert.True(Play.Shows("* PERFECT GAME *"));
		// The result is stored per level: three souls, 600 points, no stars, and 1 for
		// sbloccaLVL7. The button at (485, 440) then loads level 8.
		Assert.Equal(3, PlayerPrefs.GetInt("animeLVL7"));
		Assert.Equal(600, PlayerPrefs.GetInt("puntiLVL7"));
		Assert.Equal(0, PlayerPrefs.GetInt("stelleLVL7"));
		Assert.Equal(1, PlayerPrefs.GetInt("sbloccaLVL7"));
		Assert.InRange(Play.Thing("Main Camera").transform.position.y, 6.3f, 7);
		Assert.Contains("scene: Level8", host.Do("click 485 440"));
	}

	[Fact]
	public void TheOtherSoulsSavedCompleteTheLevelWithoutAPerfectGame()
	{
		Host host = Play.Level();
		// With one soul lost, two saves of 200 give 400 and no perfect game.
		host.Do("move Elefante 3 -21");
		host.Do("move Panda 13 7");
		host.Do("move Gallina 13 7");
		host.Do("wait 4");

		Assert.Equal("Level: 1 complete", Play.Window().Text);
		Assert.True(Play.Shows("Saved: 2/3"));
		Assert.True(Play.Shows("Score: 400"));
		Assert.False(Play.Shows("* PERFECT GAME *"));
	}
}
