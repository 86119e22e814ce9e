/*
 * Drives the menus from the title screen. It covers the main menu's buttons, the music toggle and
 * its PlayerPrefs flag, the rules and credits windows that drag and ease back, and the immunities
 * screen that counts stored saves.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>A drag down and sideways, then one far up past the lowest top the window keeps.</summary>
	static void DragsOnlyUpAndDownAndEasesBack(Host host, int lowestTop, int farUp)
	{
		// The sideways part of the drag is ignored, so x stays 40. Two seconds after being dragged
		// down, the window has eased back to a top of 110.
		host.Do("drag 640 400 900 600");
		Assert.Equal(40, Play.Window().Rect.x);
		Assert.True(Play.Window().Rect.y > 110);
		host.Do("wait 2");
		Assert.Equal(110, Play.Window().Rect.y);

		// Dragging up past the lower limit overshoots it. Five seconds later the top rests within
		// 10 pixels of lowestTop.
		host.Do("drag 640 700 640 " + farUp);
		Assert.True(Play.Window().Rect.y < lowestTop);
		host.Do("wait 5");
		Assert.InRange(Play.Window().Rect.y, lowestTop, lowestTop + 10);
	}

	[Fact]
	public void TitleStartsSilentAndATapAnywhereStartsTheThemeAndOpensTheMainMenu()
	{
		Host host = Play.Title();
		// The title starts with the theme stopped and valoreBoleano at 1. The tap plays the button
		// sound, starts the theme and stores 0, so 1 goes with the music off.
		Assert.False(MusicTheme.Instance.audio.isPlaying);
		Assert.Equal(1, PlayerPrefs.GetInt("valoreBoleano"));

		string told = host.Do("click 100 650");

		Assert.Contains("scene: MainMenu", told);
		Assert.Contains("sounds: bottoneSuono x1", told);
		Assert.Contains("music: playing", told);
		Assert.Equal(0, PlayerPrefs.GetInt("valoreBoleano"));
	}

	[Theory]
	[InlineData(435, 240, "SelectionMenu")]
	[InlineData(845, 240, "RulesMenu")]
	[InlineData(435, 360, "Credit")]
	[InlineData(845, 360, "Bonus")]
	public void MainMenuButtonsOpenTheirScreens(int x, int y, string scene)
	{
		Host host = Play.Title();
		host.Do("click 640 360");
		// The newline makes the match end exactly at the scene name.
		Assert.Contains("scene: " + scene + "\n", host.Do("click " + x + " " + y));
	}

	[Fact]
	public void MainMenuQuitsAndTogglesTheMusic()
	{
		Host host = Play.Title();
		host.Do("click 640 360");

		// Both the Quit button and the back key ask the application to quit.
		Assert.Contains("quit asked", host.Do("click 845 480"));
		Assert.Contains("quit asked", host.Do("back"));

		// The music button at (435, 480) turns the theme off, stores 1 and relabels itself. A
		// second press brings back the theme and stores 0.
		Assert.Contains("music: off", host.Do("click 435 480"));
		Assert.Equal(1, PlayerPrefs.GetInt("valoreBoleano"));
		Assert.True(Play.Shows(" Music off"));
		Assert.Contains("music: playing", host.Do("click 435 480"));
		Assert.Equal(0, PlayerPrefs.GetInt("valoreBoleano"));
	}

	[Fact]
	public void RulesWindowDragsOnlyUpAndDownAndEasesBackInsideItsBounds()
	{
		Host host = Play.Title();
		host.Do("click 640 360");
		host.Do("click 845 240");
		Assert.True(Play.Shows("Reg16"));
		Assert.Contains(Engine.Controls, c => c.Text != null && c.Text.StartsWith("Normalizer:"));

		// The rules window's lowest top is 720 - 7915, which is -7195 pixels.
		DragsOnlyUpAndDownAndEasesBack(host, 720 - 7915, -7150);
	}

	[Fact]
	public void RulesBarGoesBackAndTogglesTheMusic()
	{
		Host host = Play.Title();
		host.Do("click 640 360");
		host.Do("load RulesMenu");
		// The rules bar's music button at (1114, 50) toggles the theme, and its back button at
		// (1225, 50) returns to the main menu. The credits screen returns on the back key, and the
		// bonus screen has the same music button.
		Assert.Contains("music: off", host.Do("click 1114 50"));
		Assert.Contains("music: playing", host.Do("click 1114 50"));
		Assert.Contains("scene: MainMenu", host.Do("click 1225 50"));
		host.Do("load Credit");
		Assert.Contains("scene: MainMenu", host.Do("back"));
		host.Do("load Bonus");
		Assert.Contains("music: off", host.Do("click 1114 50"));
	}

	[Fact]
	public void CreditsWindowShowsTheFourCreditsAndEasesBack()
	{
		Host host = Play.Title();
		host.Do("load Credit");
		// The credits window holds four labels, and its lowest top is 720 - 1015, which is -295.
		Assert.Equal(4, Engine.Controls.Count(c => c.Kind == "Label"));

		DragsOnlyUpAndDownAndEasesBack(host, 720 - 1015, -400);
	}

	[Fact]
	public void ImmunitiesCountTheStoredSavesUpToTen()
	{
		Host host = Play.Title();
		host.Do("load Bonus");
		// All ten counters start at 0/10.
		Assert.Equal(10, Engine.Controls.Count(c => c.Text == "0/10"));

		// Nine stored Zebra saves, for levels 41 to 49, show 9/10 with the off skin after one
		// frame. The tenth save turns that counter into -100% damage with the on skin and leaves
		// nine counters at 0/10.
		for (int level = 41; level <= 49; level++)
			PlayerPrefs.SetInt("ZebraLVL" + level, 1);
		host.Do("wait 0.1");
		Assert.Contains(Engine.Controls, c => c.Text == "9/10" && c.Skin == "ZebraOff");

		PlayerPrefs.SetInt("ZebraLVL50", 1);
		host.Do("wait 0.1");
		Assert.Contains(Engine.Controls, c => c.Text == "-100% damage" && c.Skin == "ZebraOn");
		Assert.Equal(9, Engine.Controls.Count(c => c.Text == "0/10"));
	}
}
