// Stand-in for the Unity engine: the immediate-mode GUI that the scripts of src/ draw with. Nothing
// is drawn: every control is recorded for the host, and a click is handed to the first button
// that holds it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;

		public static void Label(Rect position, string text)
		{
			Engine.Draw("Label", position, text);
		}

		public static bool Button(Rect position, string text)
		{
			return Engine.Click(Engine.Draw("Button", position, text));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Engine.Draw("Texture", position, image == null ? null : image.name);
		}

		/// <summary>Returns the rect, moved by a drag in progress; the function runs after OnGUI.</summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			return Engine.Window(id, clientRect, func, text);
		}

		public static void DragWindow(Rect position)
		{
			Engine.DragWindow(position);
		}
	}

	public sealed class GUILayoutOption
	{
		internal float? width, height;
	}

	/// <summary>Stacks controls down a vertical group and across a horizontal one.</summary>
	public static class GUILayout
	{
		public static GUILayoutOption Width(float width)
		{
			return new GUILayoutOption { width = width };
		}

		public static GUILayoutOption Height(float height)
		{
			return new GUILayoutOption { height = height };
		}

		public static void Label(string text, params GUILayoutOption[] options)
		{
			Engine.Draw("Label", Engine.layout.Place(options), text);
		}

		public static void Label(Texture image, params GUILayoutOption[] options)
		{
			Engine.Draw("Label", Engine.layout.Place(options), image == null ? null : image.name);
		}

		public static bool Button(string text, params GUILayoutOption[] options)
		{
			return Engine.Click(Engine.Draw("Button", Engine.layout.Place(options), text));
		}

		public static void Space(float pixels)
		{
			Engine.layout.Space(pixels);
		}

		public static void BeginVertical() { Engine.layout.Begin(false); }
		public static void EndVertical() { Engine.layout.End(); }
		public static void BeginHorizontal() { Engine.layout.Begin(true); }
		public static void EndHorizontal() { Engine.layout.End(); }

		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text)
		{
			return Engine.Window(id, screenRect, func, text);
		}
	}

	/// <summary>One control drawn in the frame, as the host reads it.</summary>
	public class Control
	{
		public string Kind, Text, Skin;
		public Rect Rect;
	}

	internal class Layout
	{
		class Group
		{
			public bool across;
			public float x, y, along, cross;
		}

		readonly List<Group> groups = new List<Group>();

		Group top { get { return groups[groups.Count - 1]; } }

		public void Reset()
		{
			groups.Clear();
			groups.Add(new Group());
		}

		public Rect Place(GUILayoutOption[] options)
		{
			float width = 100, height = 20;
			foreach (GUILayoutOption option in options)
			{
				width = option.width ?? width;
				height = option.height ?? height;
			}
			return Place(width, height);
		}

		Rect Place(float width, float height)
		{
			Group group = top;
			Rect placed = group.across ? new Rect(group.x + group.along, group.y, width, height)
			                           : new Rect(group.x, group.y + group.along, width, height);
			Grow(group, width, height);
			return placed;
		}

		static void Grow(Group group, float width, float height)
		{
			group.along += group.across ? width : height;
			group.cross = Math.Max(group.cross, group.across ? height : width);
		}

		public void Space(float pixels)
		{
			top.along += pixels;
		}

		public void Begin(bool across)
		{
			Rect at = Place(0, 0);
			groups.Add(new Group { across = across, x = at.x, y = at.y });
		}

		/// <summary>An End with no group open is passed over.</summary>
		public void End()
		{
			if (groups.Count < 2)
				return;
			Group group = top;
			groups.RemoveAt(groups.Count - 1);
			Grow(top, group.across ? group.along : group.cross, group.across ? group.cross : group.along);
		}
	}
}
