// Stand-in for the Unity engine (UnityEngine): objects, components, scripts and transforms, with
// only the members the game's scripts use. Engine.cs runs them; no real engine is part of this build.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// As in the engine, a missing or destroyed object is false.
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		/// <summary>
		/// The argument is cast to GameObject, so passing a Component throws here, while Unity
		/// clones the component's whole object and returns the copied component.
		/// </summary>
		public static Object Instantiate (Object original)
		{
			return Engine.Clone((GameObject) original);
		}

		// Takes effect at the end of the frame; null is ignored.
		public static void Destroy (Object o)
		{
			if (!ReferenceEquals(o, null))
				Engine.destroyQueue.Add(o);
		}

		public static void DontDestroyOnLoad (Object o)
		{
			GameObject go = o as GameObject ?? ((Component) o).gameObject;
			go.kept = true;
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal bool kept;
		internal readonly List<Component> components = new List<Component>();

		// A new object is live in the scene; Engine.Prefab turns it into a template.
		public GameObject (string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform) components[0]; } }

		public Component AddComponent (System.Type type)
		{
			Component c = (Component) System.Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T) AddComponent(typeof(T));
		}

		public Component GetComponent (System.Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		public T GetComponent<T> () where T : Component
		{
			return (T) GetComponent(typeof(T));
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.Find(o => o.name == name && !o.destroyed);
		}

		// Calls the method on every script of this object; an IEnumerator result runs as a coroutine.
		public void SendMessage (string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (MonoBehaviour script in components.FindAll(c => c is MonoBehaviour))
				received |= Engine.Call(script, methodName);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage (string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			gameObject.SendMessage(methodName, options);
		}

		// The copy Instantiate makes of a built-in component.
		internal virtual Component Copy ()
		{
			return (Component) MemberwiseClone();
		}

		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine_Auto (IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public static void print (object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class Transform : Component
	{
		Vector3 local;
		Quaternion localRot = Quaternion.identity;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 localPosition { get { return local; } set { local = value; } }

		public Quaternion localRotation { get { return localRot; } set { localRot = value.normalized; } }

		// A child's world position follows its parent's position and rotation.
		public Vector3 position
		{
			// Parent scale is left out of position and of InverseTransformPoint in this stub; in
			// Unity a scaled parent also scales its children's world offsets.
			get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
			set { local = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 up { get { return rotation * Vector3.up; } }

		// Setting the parent keeps the world position and rotation.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				SetParent(value);
				position = p;
				rotation = r;
			}
		}

		internal void SetParent (Transform value)
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null)
				value.children.Add(this);
		}

		public Vector3 InverseTransformPoint (Vector3 point)
		{
			return Quaternion.Inverse(rotation) * (point - position);
		}
	}
}
