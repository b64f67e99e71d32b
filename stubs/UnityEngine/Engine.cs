// Stand-in for the Unity engine (UnityEngine): the frame loop, scenes, coroutines, messages, triggers
// and Instantiate, in simulated game time. The host registers scene builders and calls Frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// One frame of game time at a time scale of 1.
		public const float step = 0.02f;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<string> log = new List<string>();
		public static bool quit;
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(System.Type, string, int), MethodInfo> methods = new Dictionary<(System.Type, string, int), MethodInfo>();
		internal static string pendingLevel;

		public static void Register (string scene, System.Action build)
		{
			scenes[scene] = build;
		}

		// Takes an object and its children out of the scene, as a template for Instantiate.
		public static GameObject Prefab (GameObject root)
		{
			objects.Remove(root);
			foreach (Transform child in root.transform.children)
				Prefab(child.gameObject);
			return root;
		}

		// The enabled scripts of the live objects, as they stand when the pass begins.
		static IEnumerable<MonoBehaviour> Scripts ()
		{
			return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
				.Where(s => !s.destroyed && !s.gameObject.destroyed && s.enabled);
		}

		public static void Frame ()
		{
			if (pendingLevel != null)
				LoadPending();
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> fresh;
			while ((fresh = Scripts().Where(s => !s.started).ToList()).Count > 0)
				foreach (MonoBehaviour s in fresh)
				{
					s.started = true;
					Call(s, "Start");
				}
			// As in the engine, a time scale of 0 stops the physics steps.
			if (Time.deltaTime > 0)
				foreach (MonoBehaviour s in Scripts())
					Call(s, "FixedUpdate");
			Triggers();
			foreach (MonoBehaviour s in Scripts())
				Call(s, "Update");
			foreach (Coroutine c in coroutines.ToList())
				if (c.owner.gameObject.destroyed || c.owner.destroyed)
					coroutines.Remove(c);
				else if (Time.time >= c.resumeAt - 1e-4)
					Advance(c);
			foreach (MonoBehaviour s in Scripts())
				Call(s, "OnGUI");
			foreach (Object o in destroyQueue.ToList())
				Remove(o);
			destroyQueue.Clear();
			Input.EndFrame();
		}

		static void LoadPending ()
		{
			foreach (GameObject o in objects.Where(o => !o.kept && o.transform.parent == null).ToList())
				Remove(o);
			Application.loadedLevelName = pendingLevel;
			pendingLevel = null;
			scenes[Application.loadedLevelName]();
		}

		static void Remove (Object o)
		{
			o.destroyed = true;
			GameObject go = o as GameObject;
			if (go == null)
			{
				((Component) o).gameObject.components.Remove((Component) o);
				return;
			}
			objects.Remove(go);
			go.transform.SetParent(null);
			foreach (Transform child in go.transform.children.ToList())
				Remove(child.gameObject);
		}

		// Calls a script's method by name; a missing method is false, an exception is logged and the loop goes on.
		internal static bool Call (MonoBehaviour script, string methodName, params object[] args)
		{
			(System.Type, string, int) key = (script.GetType(), methodName, args.Length);
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
				methods[key] = method = key.Item1.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
			if (method == null)
				return false;
			try
			{
				IEnumerator routine = method.Invoke(script, args) as IEnumerator;
				if (routine != null)
					StartCoroutine(script, routine);
			}
			catch (TargetInvocationException e)
			{
				LogException(script, methodName, e.InnerException);
			}
			return true;
		}

		static void LogException (MonoBehaviour script, string methodName, System.Exception e)
		{
			Debug.Log(e.GetType().Name + ": " + e.Message + " in " + script.GetType().Name + "." + methodName);
		}

		// As in the engine, a coroutine runs at once up to its first yield.
		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		static void Advance (Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext())
				{
					coroutines.Remove(c);
					return;
				}
			}
			catch (System.Exception e)
			{
				coroutines.Remove(c);
				LogException(c.owner, "coroutine", e);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeAt = Time.time + (wait == null ? Time.deltaTime : wait.seconds);
		}

		// Boxes around the world positions: a start or end of overlap reaches the scripts of both objects.
		static void Triggers ()
		{
			// Unlike Unity, which sends trigger messages only when a collider is a trigger and one
			// of the two objects has a Rigidbody, here every Collider but a WheelCollider acts as
			// a trigger box, and no OnTriggerStay is sent.
			List<Collider> colliders = objects.SelectMany(o => o.components.OfType<Collider>())
				.Where(c => !(c is WheelCollider) && !c.destroyed).ToList();
			foreach ((Collider, Collider) pair in touching.ToList())
				if (pair.Item1.destroyed || pair.Item2.destroyed || pair.Item1.gameObject.destroyed || pair.Item2.gameObject.destroyed)
					touching.Remove(pair);
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					bool now = a.gameObject != b.gameObject && !Physics.Ignored(a.gameObject.layer, b.gameObject.layer) && a.Overlaps(b);
					if (now == touching.Contains((a, b)))
						continue;
					if (now)
						touching.Add((a, b));
					else
						touching.Remove((a, b));
					string message = now ? "OnTriggerEnter" : "OnTriggerExit";
					foreach (MonoBehaviour s in a.gameObject.components.OfType<MonoBehaviour>().ToList())
						Call(s, message, b);
					foreach (MonoBehaviour s in b.gameObject.components.OfType<MonoBehaviour>().ToList())
						Call(s, message, a);
				}
		}

		// Copies an object, its children and its scripts' serialized fields; references inside the copy point into the copy.
		internal static GameObject Clone (GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(original, null, map);
			copy.name = original.name + "(Clone)";
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			foreach (KeyValuePair<Object, Object> pair in map.Where(p => p.Key is MonoBehaviour).ToList())
			{
				((MonoBehaviour) pair.Value).enabled = ((MonoBehaviour) pair.Key).enabled;
				// Unlike Unity, which also copies private fields marked SerializeField, this
				// copies only public fields not marked NonSerialized; the copy's other fields keep
				// their defaults.
				for (System.Type t = pair.Key.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
						if ((f.Attributes & FieldAttributes.NotSerialized) == 0)
							f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
			}
			return copy;
		}

		static object Remap (object value, Dictionary<Object, Object> map)
		{
			System.Array array = value as System.Array;
			if (array != null)
			{
				array = (System.Array) array.Clone();
				for (int i = 0; i < array.Length; i++)
					array.SetValue(Remap(array.GetValue(i), map), i);
				return array;
			}
			Object o = value as Object;
			return o != null && map.ContainsKey(o) ? map[o] : value;
		}

		static GameObject CopyTree (GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(original.name) { tag = original.tag, layer = original.layer };
			map[original] = copy;
			map[original.transform] = copy.transform;
			copy.transform.SetParent(parent);
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.localRotation = original.transform.localRotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components.Skip(1))
			{
				Component made = c is MonoBehaviour ? (Component) System.Activator.CreateInstance(c.GetType()) : c.Copy();
				made.gameObject = copy;
				copy.components.Add(made);
				map[c] = made;
			}
			foreach (Transform child in original.transform.children)
				CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime = Engine.step;
		public static float timeScale = 1;
		// Scaled game time since the start, which WaitForSeconds counts.
		public static double time;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Engine.log.Add(message == null ? "Null" : message.ToString());
		}
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static string loadedLevelName = "";

		// Every object that DontDestroyOnLoad did not keep ends when the next frame builds the scene.
		public static void LoadLevel (string name)
		{
			Engine.pendingLevel = name;
		}

		public static void Quit ()
		{
			Debug.Log("Application.Quit");
			Engine.quit = true;
		}
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 800;
		public static int sleepTimeout;

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Physics
	{
		static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();

		public static void IgnoreLayerCollision (int layer1, int layer2, bool ignore)
		{
			// Unlike Unity, where false makes the two layers collide again, false is ignored here,
			// so a pair once ignored stays ignored.
			if (ignore)
				ignored.Add(Pair(layer1, layer2));
		}

		internal static bool Ignored (int layer1, int layer2)
		{
			return ignored.Contains(Pair(layer1, layer2));
		}

		static (int, int) Pair (int layer1, int layer2)
		{
			return (System.Math.Min(layer1, layer2), System.Math.Max(layer1, layer2));
		}
	}

	// Keeps its ints in a file, so a later start reads what an earlier one saved.
	public static class PlayerPrefs
	{
		public static string file = System.IO.Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, int> Load ()
		{
			if (!System.IO.File.Exists(file))
				return new Dictionary<string, int>();
			return System.IO.File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
		}

		public static int GetInt (string key)
		{
			int value;
			return Load().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			Dictionary<string, int> prefs = Load();
			prefs[key] = value;
			System.IO.File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}
}
