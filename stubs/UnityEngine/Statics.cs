// Stand-in for the Unity engine: physics queries, input, time, screen, preferences and the
// application, as the scripts of src/ call them. Input is what the host set for this frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		/// <summary>The nearest enabled collider box that the ray enters within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float nearest = 0;
			foreach (Collider collider in Engine.Colliders())
			{
				float entry;
				if (Engine.Enters(ray, collider.transform, out entry) && entry <= distance && (hit.collider == null || entry < nearest))
				{
					nearest = entry;
					hit.collider = collider;
				}
			}
			return hit.collider != null;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Engine.MousePosition; } }
		public static int touchCount { get { return Engine.Touch.HasValue ? 1 : 0; } }

		public static Touch GetTouch(int index)
		{
			return Engine.Touch.Value;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key == KeyCode.Escape && Engine.Escape;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Engine.MouseDown;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && Engine.MouseHeld;
		}
	}

	public static class Application
	{
		/// <summary>The stand-in runs as the Android build.</summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static void Quit()
		{
			Engine.QuitAsked = true;
		}

		/// <summary>Loads the scene at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.loading = name;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	/// <summary>Kept in memory for the run; the host empties it.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
