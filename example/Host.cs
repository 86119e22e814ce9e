/*
 * Turns typed commands into input for the engine and answers each one with what changed. Start
 * resets the engine, fixes a 1280x720 screen, gives it Scenes.Find to build scenes by name and
 * runs the title scene's first frame. Do then feeds mouse, touch or key input over one or more
 * frames. Coordinates stay in GUI pixels until Point flips them to the engine's bottom-left
 * origin. Report reads and then empties the engine's logs after each command, and remembers the
 * last scene for Screenful.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// The engine's host part: takes the player's commands (coordinates in GUI pixels, origin top-left),
/// turns them into input for the frames it runs, and tells what the stand-in recorded.
/// </summary>
public class Host
{
	/// <summary>
	/// Frames a drag or swipe spends between its ends; a drag from x 100 to 300 passes 120, 140 and
	/// so on up to 300.
	/// </summary>
	const int Steps = 10;
	/// <summary>
	/// Parses and prints numbers with '.' as the decimal point, whatever the machine's locale.
	/// </summary>
	static readonly CultureInfo Plain = CultureInfo.InvariantCulture;

	string scene;

	/// <summary>Empties the engine and opens the title scene, as the game starts on Android at 1280x720.</summary>
	public string Start()
	{
		Engine.Reset();
		Screen.width = 1280;
		Screen.height = 720;
		Engine.Scenes = Scenes.Find;
		Engine.Load("Intro");
		Engine.Frame();
		return Report();
	}

	public string Do(string line)
	{
		string[] word = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0)
			return string.Empty;
		// The key joins the command with its argument count, so "click 10 20" becomes "click/2",
		// and a command with the wrong number of arguments falls to the help text.
		switch (word[0] + "/" + (word.Length - 1))
		{
			case "click/2":
				Press(Number(word, 1), Number(word, 2));
				Release();
				break;
			case "drag/4":
				Press(Number(word, 1), Number(word, 2));
				// The button stays held over all ten frames, and the last frame lands exactly on
				// the target before the release.
				for (int step = 1; step <= Steps; step++)
				{
					Engine.MousePosition = Point(Between(word, 1, 3, step), Between(word, 2, 4, step));
					Engine.Frame();
				}
				Release();
				break;
			case "tap/3":
				Finger(Number(word, 1), Number(word, 2), TouchPhase.Began, (int)Number(word, 3));
				Lift();
				break;
			case "swipe/4":
				Finger(Number(word, 1), Number(word, 2), TouchPhase.Began, 1);
				for (int step = 1; step <= Steps; step++)
					Finger(Between(word, 1, 3, step), Between(word, 2, 4, step), TouchPhase.Moved, 1);
				Lift();
				break;
			case "back/0":
				Engine.Escape = true;
				Engine.Frame();
				Engine.Frame();
				break;
			case "wait/1":
				// Seconds become frames by dividing by Engine.Step and rounding to the nearest
				// count; a count of zero or below runs no frame.
				for (int frame = (int)Math.Round(Number(word, 1) / Engine.Step); frame > 0; frame--)
					Engine.Frame();
				break;
			case "move/3":
				// Only the first object with that name moves, and its z is kept.
				GameObject thing = Engine.Scene.FirstOrDefault(o => o.name == word[1]);
				// A missing name returns at once, with no frame and no Report, so the engine's
				// logs wait for the next report.
				if (thing == null)
					return "no object named " + word[1] + "\n";
				thing.transform.position = new Vector3(Number(word, 2), Number(word, 3), thing.transform.position.z);
				Engine.Frame();
				break;
			case "load/1":
				Engine.Load(word[1]);
				Engine.Frame();
				break;
			case "screen/0":
				// Returns without a frame or Report, so the logs gathered since the last report
				// are kept.
				return Screenful();
			default:
				return "commands: click X Y | drag X1 Y1 X2 Y2 | tap X Y N | swipe X1 Y1 X2 Y2 | back | wait SECONDS | move NAME X Y | load SCENE | screen\n";
		}
		return Report();
	}

	static float Number(string[] word, int index)
	{
		return float.Parse(word[index], Plain);
	}

	static float Between(string[] word, int from, int to, int step)
	{
		// A linear step between two arguments: for 100 and 300 at step 3 it gives 100 + 200 * 3 /
		// 10 = 160.
		return Number(word, from) + (Number(word, to) - Number(word, from)) * step / Steps;
	}

	/// <summary>GUI pixels to screen pixels, whose origin is bottom-left.</summary>
	static Vector3 Point(float x, float y)
	{
		// On a 720-pixel screen, GUI y 200 becomes 520.
		return new Vector3(x, Screen.height - y, 0);
	}

	/// <summary>
	/// Sets MouseDown and MouseHeld together and runs one frame, so a click spans this frame and
	/// the release frame.
	/// </summary>
	static void Press(float x, float y)
	{
		Engine.MousePosition = Point(x, y);
		Engine.MouseDown = Engine.MouseHeld = true;
		Engine.Frame();
	}

	static void Release()
	{
		Engine.MouseHeld = false;
		Engine.Frame();
	}

	/// <summary>
	/// Each call replaces the single touch and runs a frame; Lift clears it, so a tap is one
	/// touched frame and one untouched frame.
	/// </summary>
	static void Finger(float x, float y, TouchPhase phase, int taps)
	{
		Vector3 at = Point(x, y);
		Engine.Touch = new Touch { position = new Vector2(at.x, at.y), phase = phase, tapCount = taps };
		Engine.Frame();
	}

	static void Lift()
	{
		Engine.Touch = null;
		Engine.Frame();
	}

	/// <summary>Scenes loaded, sounds played, the music, a quit asked and script errors, then empties them.</summary>
	string Report()
	{
		StringBuilder told = new StringBuilder();
		foreach (string loaded in Engine.Loaded)
		{
			// Several scenes may load in one command; the last one stays as the current scene.
			scene = loaded;
			told.AppendLine("scene: " + loaded);
			if (loaded == "SelectionMenu")
				told.AppendLine("  (no script of this project draws the level selection: type load Level1 ... load Level50)");
		}
		if (Engine.Played.Count > 0)
			told.AppendLine("sounds: " + Counted(Engine.Played));
		told.AppendLine("music: " + (MusicTheme.Instance != null && MusicTheme.Instance.audio.isPlaying ? "playing" : "off"));
		if (Engine.QuitAsked)
			told.AppendLine("quit asked");
		if (Engine.Errors.Count > 0)
			told.AppendLine("errors: " + Counted(Engine.Errors));
		// Emptying the logs makes each report cover only what happened since the previous one.
		Engine.Loaded.Clear();
		Engine.Played.Clear();
		Engine.Errors.Clear();
		Engine.QuitAsked = false;
		return told.ToString();
	}

	static string Counted(List<string> said)
	{
		// Groups equal strings in order of first appearance: Jump, Hit, Jump gives "Jump x2, Hit
		// x1".
		return string.Join(", ", said.GroupBy(s => s).Select(g => g.Key + " x" + g.Count()));
	}

	/// <summary>The last frame: every control drawn and every object in the scene.</summary>
	string Screenful()
	{
		StringBuilder told = new StringBuilder();
		told.AppendLine("scene " + scene + ", timeScale " + Text(Time.timeScale));
		foreach (Control control in Engine.Controls)
			told.AppendLine(string.Format(Plain, "  {0} ({1}, {2}, {3}x{4}) \"{5}\"{6}", control.Kind,
				Text(control.Rect.x), Text(control.Rect.y), Text(control.Rect.width), Text(control.Rect.height),
				(control.Text ?? string.Empty).Replace("\n", "\\n"), control.Skin == null ? string.Empty : " skin " + control.Skin));
		Camera eye = Camera.main;
		foreach (GameObject thing in Engine.Scene)
		{
			Transform place = thing.transform;
			told.Append("  " + thing.name + " [" + thing.tag + "] at " + Text(place.position) + " scale " + Text(place.localScale));
			if (place.eulerAngles.x != 0 || place.eulerAngles.y != 0 || place.eulerAngles.z != 0)
				told.Append(" turned " + Text(place.eulerAngles));
			if (place.parent != null)
				told.Append(" in " + place.parent.name);
			if (thing.renderer != null && thing.renderer.material.mainTexture != null)
				told.Append(" texture " + thing.renderer.material.mainTexture.name);
			TextMesh mesh = thing.GetComponent<TextMesh>();
			if (mesh != null && !string.IsNullOrEmpty(mesh.text))
				told.Append(" text \"" + mesh.text + "\"");
			Rigidbody body = thing.GetComponent<Rigidbody>();
			if (body != null)
				told.Append(" velocity " + Text(body.velocity) + " mass " + Text(body.mass) + (body.constraints == RigidbodyConstraints.None ? string.Empty : " " + body.constraints));
			// Only objects in front of the camera, with a greater z, get a screen position. With
			// the scene camera at (0, 1, -11) and size 10 on 720 pixels, a unit is 36 pixels, so
			// the gate at (13, 7) shows at (1108, 144).
			if (eye != null && place.position.z > eye.transform.position.z)
			{
				Vector3 seen = eye.WorldToScreenPoint(place.position);
				// Flips the bottom-left y from WorldToScreenPoint back to the GUI's top-left
				// origin.
				told.Append(" on screen (" + Text(seen.x) + ", " + Text(Screen.height - seen.y) + ")");
			}
			told.AppendLine();
		}
		return told.ToString();
	}

	static string Text(float value)
	{
		// Rounds to two decimals in the invariant culture: 1.234 prints as 1.23.
		return Math.Round(value, 2).ToString(Plain);
	}

	static string Text(Vector3 v)
	{
		return "(" + Text(v.x) + ", " + Text(v.y) + ", " + Text(v.z) + ")";
	}
}
