// Stand-in for the Unity engine: the frame loop, trigger contacts, coroutines, the GUI passes and
// scene loads, with what the host needs to play the engine's part: set input, step frames, load
// scenes, read what was drawn and heard.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Seconds of a frame at timeScale 1.</summary>
		public const float Step = 1f / 30;

		/// <summary>The host's builder of a scene by name, or null where there is none.</summary>
		public static Func<string, Action> Scenes;

		public static readonly List<string> Played = new List<string>();
		public static readonly List<string> Loaded = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		public static readonly List<Control> Controls = new List<Control>();
		public static bool QuitAsked;

		// the host's input for the next frame; MouseDown and Escape last one frame
		public static Vector3 MousePosition;
		public static bool MouseDown, MouseHeld, Escape;
		public static Touch? Touch;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> dying = new List<GameObject>();
		internal static string loading;
		internal static readonly Layout layout = new Layout();

		internal class Routine
		{
			public MonoBehaviour owner;
			public System.Collections.IEnumerator steps;
			public double due;
			public int frame;
		}

		struct Pending
		{
			public int id;
			public Rect rect;
			public GUI.WindowFunction function;
		}

		static List<Routine> routines = new List<Routine>();
		static List<KeyValuePair<Collider, Collider>> touching = new List<KeyValuePair<Collider, Collider>>();
		static readonly List<Pending> windows = new List<Pending>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		static double time;
		static int frame;
		static Vector2 origin, lastMouse;
		static int windowId = -1, dragging = -1;
		static bool clickTaken, layoutPass;

		public static IReadOnlyList<GameObject> Scene { get { return objects; } }

		/// <summary>Empties the scene, the preferences, the records and the input.</summary>
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToArray())
				Remove(gameObject);
			dying.Clear();
			routines.Clear();
			touching.Clear();
			PlayerPrefs.values.Clear();
			Played.Clear();
			Loaded.Clear();
			Errors.Clear();
			Controls.Clear();
			QuitAsked = false;
			loading = null;
			Time.timeScale = 1;
			time = 0;
			frame = 0;
			MousePosition = Vector3.zero;
			MouseDown = MouseHeld = Escape = false;
			Touch = null;
			dragging = -1;
		}

		/// <summary>Keeps a prefab out of the scene, for Instantiate to copy.</summary>
		public static void KeepOut(GameObject prefab)
		{
			objects.Remove(prefab);
			foreach (Transform child in prefab.transform.children)
				KeepOut(child.gameObject);
		}

		/// <summary>Takes out every object but those kept across loads and builds the named scene.</summary>
		public static void Load(string name)
		{
			loading = null;
			Action build = Scenes(name);
			if (build == null)
			{
				Errors.Add("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (GameObject gameObject in objects.ToArray())
				if (!gameObject.kept && gameObject.transform.parent == null)
					Remove(gameObject);
			touching.Clear();
			dragging = -1;
			Loaded.Add(name);
			build();
		}

		/// <summary>
		/// One frame of Step seconds times Time.timeScale. Objects made during the frame take part
		/// from the next one, after their Awake and Start.
		/// </summary>
		public static void Frame()
		{
			frame++;
			Time.deltaTime = Step * Time.timeScale;
			time += Time.deltaTime;
			if (Touch.HasValue)
				MousePosition = Touch.Value.position;
			// Awake waits for the next Frame here; Unity instead runs a new object's Awake inside
			// Instantiate or the scene load.
			List<MonoBehaviour> behaviours = Behaviours();
			foreach (MonoBehaviour behaviour in behaviours)
				if (!behaviour.awoken)
				{
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			foreach (MonoBehaviour behaviour in behaviours)
				StartOnce(behaviour);
			if (Time.deltaTime > 0)
				PhysicsStep();
			foreach (MonoBehaviour behaviour in behaviours)
				if (StartOnce(behaviour))
					Call(behaviour, "Update");
			RunDueRoutines();
			GuiPass(behaviours);
			foreach (GameObject gameObject in dying)
				Remove(gameObject);
			dying.Clear();
			if (loading != null)
				Load(loading);
			MouseDown = Escape = false;
		}

		static bool StartOnce(MonoBehaviour behaviour)
		{
			if (!behaviour.enabled)
				return false;
			if (!behaviour.started)
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			return true;
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects)
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour)
						found.Add((MonoBehaviour)component);
			return found;
		}

		/// <summary>
		/// No OnDisable or OnDestroy is sent to the scripts here; Unity sends both to each script
		/// of an object it destroys.
		/// </summary>
		static void Remove(GameObject gameObject)
		{
			if (gameObject.destroyed)
				return;
			gameObject.destroyed = true;
			objects.Remove(gameObject);
			foreach (Transform child in gameObject.transform.children.ToArray())
				Remove(child.gameObject);
		}

		/// <summary>Calls a script's own method by name; an exception is logged as Unity's console does.</summary>
		static void Call(MonoBehaviour behaviour, string message, params object[] arguments)
		{
			Type type = behaviour.GetType();
			MethodInfo method;
			string key = type.FullName + "." + message;
			if (!messages.TryGetValue(key, out method))
				messages[key] = method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				method.Invoke(behaviour, arguments);
			}
			catch (TargetInvocationException e)
			{
				Log(e.InnerException, type.Name + "." + message);
			}
		}

		static void Log(Exception e, string where)
		{
			Errors.Add(e.GetType().Name + " in " + where);
		}

		// physics: velocities on the free axes, then trigger contacts

		static void PhysicsStep()
		{
			foreach (GameObject gameObject in objects.ToArray())
			{
				Rigidbody body = gameObject.GetComponent<Rigidbody>();
				if (body == null)
					continue;
				Vector3 moved = body.velocity * Time.deltaTime;
				if ((body.constraints & RigidbodyConstraints.FreezePositionX) != 0) moved.x = 0;
				if ((body.constraints & RigidbodyConstraints.FreezePositionY) != 0) moved.y = 0;
				if ((body.constraints & RigidbodyConstraints.FreezePositionZ) != 0) moved.z = 0;
				if (moved.x != 0 || moved.y != 0 || moved.z != 0)
					gameObject.transform.position = gameObject.transform.position + moved;
			}
			List<Collider> colliders = Colliders();
			List<KeyValuePair<Collider, Collider>> now = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					// Only the enter and exit of a contact are sent; unlike Unity, this stub never
					// sends OnTriggerStay.
					if ((a.isTrigger || b.isTrigger) && (a.rigidbody != null || b.rigidbody != null) && Overlap(a.transform, b.transform))
						now.Add(new KeyValuePair<Collider, Collider>(a, b));
				}
			List<KeyValuePair<Collider, Collider>> before = touching;
			touching = now;
			foreach (KeyValuePair<Collider, Collider> pair in now)
				if (!before.Contains(pair))
					Contact(pair, "OnTriggerEnter");
			foreach (KeyValuePair<Collider, Collider> pair in before)
				if (!now.Contains(pair) && colliders.Contains(pair.Key) && colliders.Contains(pair.Value))
					Contact(pair, "OnTriggerExit");
		}

		/// <summary>Every behaviour on each object hears of the other, disabled ones too.</summary>
		static void Contact(KeyValuePair<Collider, Collider> pair, string message)
		{
			foreach (Component component in pair.Key.gameObject.components.ToArray())
				if (component is MonoBehaviour)
					Call((MonoBehaviour)component, message, pair.Value);
			foreach (Component component in pair.Value.gameObject.components.ToArray())
				if (component is MonoBehaviour)
					Call((MonoBehaviour)component, message, pair.Key);
		}

		internal static List<Collider> Colliders()
		{
			List<Collider> found = new List<Collider>();
			foreach (GameObject gameObject in objects)
				foreach (Component component in gameObject.components)
					if (component is Collider && ((Collider)component).enabled)
						found.Add((Collider)component);
			return found;
		}

		static float Axis(Vector3 v, int axis)
		{
			return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
		}

		static bool Overlap(Transform a, Transform b)
		{
			// Boxes stay axis-aligned and ignore the transform's rotation, unlike Unity's box
			// colliders, and boxes that only touch at a face do not overlap.
			for (int axis = 0; axis < 3; axis++)
				if (Math.Abs(Axis(a.position, axis) - Axis(b.position, axis)) * 2 >= Math.Abs(Axis(a.localScale, axis)) + Math.Abs(Axis(b.localScale, axis)))
					return false;
			return true;
		}

		/// <summary>Where the ray enters the box of the transform, if it does.</summary>
		internal static bool Enters(Ray ray, Transform box, out float entry)
		{
			// Because entry starts at 0, a ray that starts inside a box hits it at distance 0;
			// Unity's raycast does not detect a collider that holds the ray's origin.
			entry = 0;
			float exit = float.MaxValue;
			if (ray.direction.x == 0 && ray.direction.y == 0 && ray.direction.z == 0)
				return false;
			for (int axis = 0; axis < 3; axis++)
			{
				float start = Axis(ray.origin, axis), way = Axis(ray.direction, axis);
				float half = Math.Abs(Axis(box.localScale, axis)) / 2, centre = Axis(box.position, axis);
				if (way == 0)
				{
					if (start < centre - half || start > centre + half)
						return false;
					continue;
				}
				float near = (centre - half - start) / way, far = (centre + half - start) / way;
				entry = Math.Max(entry, Math.Min(near, far));
				exit = Math.Min(exit, Math.Max(near, far));
				if (entry > exit)
					return false;
			}
			return true;
		}

		// coroutines: WaitForSeconds counts scaled time; a destroyed object's routines stop

		internal static void Resume(Routine routine)
		{
			try
			{
				if (!routine.steps.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Log(e, routine.owner.GetType().Name + " coroutine");
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.due = time + (wait == null ? 0 : wait.seconds);
			routine.frame = frame;
			routines.Add(routine);
		}

		static void RunDueRoutines()
		{
			List<Routine> waiting = routines;
			routines = new List<Routine>();
			foreach (Routine routine in waiting)
			{
				if (routine.owner.gameObject.destroyed)
					continue;
				if (routine.frame < frame && time + 1e-6 >= routine.due)
					Resume(routine);
				else
					routines.Add(routine);
			}
		}

		// the GUI: two passes a frame over each enabled behaviour's OnGUI, then the windows it declared;
		// as Unity's layout event, the first takes no click, moves no window and records nothing

		static Vector2 GuiMouse { get { return new Vector2(MousePosition.x, Screen.height - MousePosition.y); } }

		static void GuiPass(List<MonoBehaviour> behaviours)
		{
			Controls.Clear();
			if (!MouseHeld && !MouseDown)
				dragging = -1;
			// Unity runs OnGUI once for each GUI event, several times a frame; this stub always
			// runs two passes, a layout pass and then one that both records and takes the click.
			for (int pass = 0; pass < 2; pass++)
			{
				layoutPass = pass == 0;
				clickTaken = false;
				foreach (MonoBehaviour behaviour in behaviours)
				{
					if (!behaviour.enabled || !behaviour.started)
						continue;
					GUI.skin = null;
					layout.Reset();
					Call(behaviour, "OnGUI");
					foreach (Pending window in windows.ToArray())
					{
						origin = new Vector2(window.rect.x, window.rect.y);
						windowId = window.id;
						layout.Reset();
						try
						{
							window.function(window.id);
						}
						catch (Exception e)
						{
							Log(e, window.function.Method.DeclaringType.Name + "." + window.function.Method.Name);
						}
					}
					windows.Clear();
					origin = new Vector2(0, 0);
					windowId = -1;
				}
			}
			layoutPass = false;
			lastMouse = GuiMouse;
		}

		internal static Rect Draw(string kind, Rect rect, string text)
		{
			rect.x += origin.x;
			rect.y += origin.y;
			if (!layoutPass)
				Controls.Add(new Control { Kind = kind, Rect = rect, Text = text, Skin = GUI.skin == null ? null : GUI.skin.name });
			return rect;
		}

		/// <summary>True for the first button that holds the click of this frame.</summary>
		internal static bool Click(Rect onScreen)
		{
			// A button fires on the frame the mouse goes down, whereas Unity's GUI.Button returns
			// true when the mouse is released over it.
			if (layoutPass || !MouseDown || clickTaken || !onScreen.Contains(GuiMouse))
				return false;
			clickTaken = true;
			return true;
		}

		internal static Rect Window(int id, Rect rect, GUI.WindowFunction function, string title)
		{
			if (dragging == id && !layoutPass)
			{
				rect.x += GuiMouse.x - lastMouse.x;
				rect.y += GuiMouse.y - lastMouse.y;
			}
			Draw("Window", rect, title);
			windows.Add(new Pending { id = id, rect = rect, function = function });
			return rect;
		}

		internal static void DragWindow(Rect position)
		{
			position.x += origin.x;
			position.y += origin.y;
			if (!layoutPass && MouseDown && !clickTaken && position.Contains(GuiMouse))
			{
				clickTaken = true;
				dragging = windowId;
			}
		}
	}
}
