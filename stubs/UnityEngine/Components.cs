// Stand-in for the Unity engine: the built-in components and assets that the scripts of src/
// use. Assets are blank, with a name; nothing is drawn or heard, only recorded for the host.

namespace UnityEngine
{
	public enum ForceMode { Impulse = 1 }

	[System.Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	/// <summary>Moves its object by velocity x deltaTime on the free axes; no gravity, no drag.</summary>
	public class Rigidbody : Component
	{
		public float mass = 1;
		public float sleepVelocity;
		public RigidbodyConstraints constraints;
		public Vector3 velocity;

		public void AddForce(float x, float y, float z, ForceMode mode)
		{
			velocity = velocity + new Vector3(x, y, z) * (1 / mass);
		}
	}

	/// <summary>Its box is the object's position and localScale.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUISkin : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color;
	}

	public class Font : Object
	{
		public Material material = new Material();
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.material = new Material { mainTexture = material.mainTexture, color = material.color };
			return copy;
		}
	}

	public class TextMesh : Component
	{
		public string text;
		public Font font;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		/// <summary>Records the clip's name as played.</summary>
		public void PlayOneShot(AudioClip clip)
		{
			Engine.Played.Add(clip == null ? "(no clip)" : clip.name);
		}

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	/// <summary>
	/// Orthographic: orthographicSize is half the view's height in world units. Screen points are
	/// pixels from the bottom-left corner, as Input.mousePosition.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				GameObject tagged = GameObject.FindWithTag("MainCamera");
				return tagged == null ? null : tagged.GetComponent<Camera>();
			}
		}

		float unit { get { return 2 * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 point)
		{
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (point.x - Screen.width / 2f) * unit,
			                   eye.y + (point.y - Screen.height / 2f) * unit,
			                   eye.z + point.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 point)
		{
			Vector3 eye = transform.position;
			return new Vector3((point.x - eye.x) / unit + Screen.width / 2f,
			                   (point.y - eye.y) / unit + Screen.height / 2f,
			                   point.z - eye.z);
		}

		public Ray ScreenPointToRay(Vector3 point)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(point.x, point.y, 0)), new Vector3(0, 0, 1));
		}
	}
}
