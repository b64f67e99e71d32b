// Stand-in for the Unity engine (UnityEngine): input that the host sets each frame, and the
// immediate-mode GUI buttons. Mouse y counts from the bottom of the screen, GUI y from the top.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { S }

	public enum TouchPhase { Began, Ended }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		// Set by the host: the pointer, whether the left button is down, the keys held by name, the accelerometer, the touches.
		public static Vector3 mousePosition;
		public static bool mouseHeld;
		public static readonly HashSet<string> keysHeld = new HashSet<string>();
		public static Vector3 acceleration;
		public static Touch[] touches = new Touch[0];
		static bool mouseBefore;
		static readonly HashSet<string> keysBefore = new HashSet<string>();

		public static bool GetMouseButton (int button)
		{
			return mouseHeld;
		}

		public static bool GetMouseButtonDown (int button)
		{
			return mouseHeld && !mouseBefore;
		}

		public static bool GetMouseButtonUp (int button)
		{
			return !mouseHeld && mouseBefore;
		}

		public static bool GetKey (string name)
		{
			return keysHeld.Contains(name);
		}

		public static bool GetKeyDown (KeyCode key)
		{
			string name = key.ToString().ToLowerInvariant();
			return keysHeld.Contains(name) && !keysBefore.Contains(name);
		}

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}

		internal static void EndFrame ()
		{
			mouseBefore = mouseHeld;
			keysBefore.Clear();
			keysBefore.UnionWith(keysHeld);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static int depth;

		// True on the frame the left button is released inside the rect.
		public static bool Button (Rect position, Texture image)
		{
			return Input.GetMouseButtonUp(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		// Nothing is drawn here.
		public static void Box (Rect position, string text, GUIStyle style)
		{
		}
	}
}
