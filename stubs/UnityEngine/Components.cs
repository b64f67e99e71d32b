// Stand-in for the Unity engine (UnityEngine): the built-in components and assets the scripts use,
// as plain values. Nothing is drawn or heard; art and sound are blank placeholders.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AnimationClip : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	// What the screen shows as text.
	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
		// Screen rect in pixels, y from the bottom.
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}

		public void PlayOneShot (AudioClip clip)
		{
		}
	}

	// Remembers the clip it was last told to play.
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		string playing;

		public bool Play ()
		{
			playing = clip == null ? null : clip.name;
			return clip != null;
		}

		public bool Play (string animation)
		{
			playing = animation;
			return true;
		}

		public void CrossFade (string animation)
		{
			playing = animation;
		}

		public bool IsPlaying (string name)
		{
			return playing == name;
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Copy ()
		{
			Renderer copy = (Renderer) base.Copy();
			copy.material = new Material { name = material.name, mainTexture = material.mainTexture };
			return copy;
		}
	}

	public class Rigidbody : Component
	{
		// The sum of the forces applied so far.
		public Vector3 force;

		public void AddForceAtPosition (Vector3 force, Vector3 position)
		{
			this.force = this.force + force;
		}
	}

	// A box of the given size around the object's world position.
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;

		internal bool Overlaps (Collider other)
		{
			Vector3 d = transform.position - other.transform.position;
			return System.Math.Abs(d.x) * 2 < size.x + other.size.x && System.Math.Abs(d.y) * 2 < size.y + other.size.y
				&& System.Math.Abs(d.z) * 2 < size.z + other.size.z;
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
	}

	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float suspensionDistance = 0.1f;
		// World height of the flat ground under the wheel, set by the host.
		public float groundHeight;

		public bool GetGroundHit (out WheelHit hit)
		{
			Vector3 p = transform.position;
			hit = new WheelHit { point = new Vector3(p.x, groundHeight, p.z) };
			return p.y - groundHeight <= radius + suspensionDistance;
		}
	}
}
