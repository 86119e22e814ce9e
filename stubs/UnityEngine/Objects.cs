// Stand-in for the Unity engine: objects, components, behaviours and transforms, with only the
// members that the scripts of src/ call and the few that the host needs to build its scenes.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>Copies a prefab (a GameObject, or the object of a component) into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Component part = original as Component;
			GameObject source = part != null ? part.gameObject : (GameObject)original;
			GameObject copy = source.Copy(source.name + "(Clone)");
			copy.transform.angles = rotation.euler;
			copy.transform.position = position;
			if (part == null)
				return copy;
			return copy.components[source.components.IndexOf(part)];
		}

		/// <summary>Takes the object and its children out of the scene at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
				Engine.dying.Add(gameObject);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Component part = target as Component;
			(part != null ? part.gameObject : (GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		internal bool destroyed;

		public Transform transform { get; private set; }

		/// <summary>A new object joins the running scene.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject gameObject in Engine.objects)
				if (gameObject.tag == tag)
					return gameObject;
			return null;
		}

		internal GameObject Copy(string copyName)
		{
			GameObject copy = new GameObject(copyName);
			copy.tag = tag;
			copy.transform.position = transform.position;
			copy.transform.localScale = transform.localScale;
			copy.transform.angles = transform.angles;
			foreach (Component component in components)
			{
				if (component is Transform)
					continue;
				Component clone = component.Copy();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Copy(child.name).transform.parent = copy.transform;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		/// <summary>Finds a component of this object by its class name.</summary>
		public Component GetComponent(string type)
		{
			foreach (Component component in gameObject.components)
				if (component.GetType().Name == type)
					return component;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>A copy with its fields as they are, for Instantiate.</summary>
		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// The engine calls a script's own Awake, Start, Update, OnGUI, OnTriggerEnter and
	/// OnTriggerExit by name; none is declared here.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		/// <summary>Runs the routine to its first yield at once; the engine resumes it when due.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(new Engine.Routine { owner = this, steps = routine });
		}

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		Vector3 worldPosition;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 angles;

		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary>World position; moving an object moves its children by the same amount.</summary>
		public Vector3 position
		{
			get { return worldPosition; }
			set
			{
				Vector3 moved = value - worldPosition;
				worldPosition = value;
				foreach (Transform child in children)
					child.position = child.position + moved;
			}
		}

		public Quaternion rotation { get { return new Quaternion { euler = angles }; } }

		/// <summary>The angles that Rotate has added up, for the host to show.</summary>
		public Vector3 eulerAngles { get { return angles; } }

		/// <summary>Setting the parent keeps the world position.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		public void Rotate(float x, float y, float z)
		{
			angles = angles + new Vector3(x, y, z);
		}

		public void Translate(float x, float y, float z)
		{
			position = position + new Vector3(x, y, z);
		}
	}
}
