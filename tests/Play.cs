using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static, as the engine's is: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the host, as the player does, and reads what the stand-in recorded.</summary>
static class Play
{
	public static Host Title()
	{
		Host host = new Host();
		host.Start();
		return host;
	}

	/// <summary>Level N with the music on, past its tips.</summary>
	public static Host Level(int number = 1)
	{
		Host host = Title();
		host.Do("click 640 360");
		host.Do("load Level" + number);
		host.Do("click 640 500");
		return host;
	}

	public static bool Shows(string text)
	{
		return Engine.Controls.Any(c => c.Text == text);
	}

	public static Control Window()
	{
		return Engine.Controls.First(c => c.Kind == "Window");
	}

	public static GameObject Thing(string name)
	{
		return Engine.Scene.FirstOrDefault(o => o.name == name);
	}

	/// <summary>Moves the soul onto the named object where it is now.</summary>
	public static string Onto(Host host, string soul, string target)
	{
		Vector3 at = Thing(target).transform.position;
		return host.Do(System.FormattableString.Invariant($"move {soul} {at.x} {at.y}"));
	}

	public static string Texture(string name)
	{
		return Thing(name).renderer.material.mainTexture.name;
	}

	public static T Script<T>(string name) where T : Component
	{
		return Thing(name).GetComponent<T>();
	}
}
