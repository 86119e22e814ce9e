// Stand-in for the Unity engine: the value types and enums that the scripts of src/ use.

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		/// <summary>From a to b by t, with t held between 0 and 1.</summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = t < 0 ? 0 : t > 1 ? 1 : t;
			return a + (b - a) * t;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	/// <summary>Only carries an object's angles from its transform to Instantiate.</summary>
	public struct Quaternion
	{
		/// <summary>
		/// Unity's Quaternion holds x, y, z and w; this stub holds only Euler angles.
		/// </summary>
		internal Vector3 euler;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	/// <summary>
	/// Unity's TouchPhase also has Stationary, Ended and Canceled; this stub has only these two.
	/// </summary>
	public enum TouchPhase { Began, Moved }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
		public int tapCount;
	}

	public enum KeyCode { Escape = 27 }

	public enum RuntimePlatform { Android = 11 }
}
