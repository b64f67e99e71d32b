// Stand-in for the Unity engine (UnityEngine): vectors, rotations and random numbers, with the
// arithmetic the scripts use. Euler angles are in degrees, applied z, then x, then y, as in the engine.
namespace UnityEngine
{
	/// <summary>
	/// Vector2.Normalize runs on a copy held in an unnamed temporary, so calling it on a property
	/// result changes nothing, as in Unity.
	/// </summary>
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public void Normalize ()
		{
			float length = (float) System.Math.Sqrt(x * x + y * y);
			if (length > 1e-5f)
			{
				x /= length;
				y /= length;
			}
			else
				x = y = 0;
		}

		public static implicit operator Vector2 (Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}

		public static implicit operator Vector3 (Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3 (float x, float y) : this(x, y, 0)
		{
		}

		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public Quaternion normalized
		{
			get
			{
				float length = (float) System.Math.Sqrt(x * x + y * y + z * z + w * w);
				return length < 1e-6f ? identity : new Quaternion(x / length, y / length, z / length, w / length);
			}
		}

		static Quaternion Axis (float degrees, float ax, float ay, float az)
		{
			double half = degrees * System.Math.PI / 360;
			float s = (float) System.Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float) System.Math.Cos(half));
		}

		public static Quaternion Euler (Vector3 euler)
		{
			return Axis(euler.y, 0, 1, 0) * Axis(euler.x, 1, 0, 0) * Axis(euler.z, 0, 0, 1);
		}

		public Vector3 eulerAngles
		{
			get
			{
				double sx = System.Math.Max(-1, System.Math.Min(1, 2 * (w * x - y * z)));
				double ex = System.Math.Asin(sx);
				double ey = System.Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				double ez = System.Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
			}
		}

		static float Degrees (double radians)
		{
			double d = radians * 180 / System.Math.PI;
			return (float) (d < 0 ? d + 360 : d);
		}

		public static Quaternion Inverse (Quaternion q)
		{
			return new Quaternion(-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3(r.x, r.y, r.z);
		}
	}

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t)
		{
			t = System.Math.Max(0, System.Math.Min(1, t));
			return a + (b - a) * t;
		}
	}

	public static class Random
	{
		/// <summary>
		/// The generator starts from seed 0, so every run draws the same numbers until the host
		/// sets seed; Unity seeds its generator randomly at startup.
		/// </summary>
		static System.Random generator = new System.Random(0);

		// Set by the host to repeat a run.
		public static int seed { set { generator = new System.Random(value); } }

		// The upper bound is excluded.
		public static int Range (int min, int max)
		{
			return max <= min ? min : generator.Next(min, max);
		}

		/// <summary>
		/// The float range never reaches max here, because NextDouble stays below 1; Unity's float
		/// Range can return max itself.
		/// </summary>
		public static float Range (float min, float max)
		{
			return min + (float) generator.NextDouble() * (max - min);
		}
	}
}
