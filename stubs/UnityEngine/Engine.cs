// Stand-in for the Unity 4 engine (UnityEngine), which is not rebuilt here: the objects of the loaded
// scene, their components, and the host's frame loop, messages and scene loading that the game's
// scripts count on. It renders nothing and has no physics: the host (a test, the example) sends the
// clicks and contacts with SendMessage and runs the frames with Engine.Frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's part: the scene's objects, one static call a frame, and what the stand-ins were asked.</summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static string pendingLevel;

		/// <summary>Each request to a stand-in (ads, billing, the Java side, OpenURL, Quit), in order.</summary>
		public static readonly List<string> Asked = new List<string>();

		public static void Ask(string what)
		{
			Asked.Add(what);
			Console.WriteLine("[stand-in] " + what);
		}

		/// <summary>One frame: Start for behaviours not yet started, Update, then queued Destroy calls and a pending LoadLevel.</summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			var running = objects.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in running)
				if (!b.started && b.gameObject.activeSelf)
				{
					b.started = true;
					Call(b, "Start");
				}
			foreach (var b in running)
				if (b.gameObject.activeSelf)
					Call(b, "Update");
			while (destroyQueue.Count > 0)
			{
				var o = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				Remove(o);
			}
			if (pendingLevel != null)
			{
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
				foreach (var g in objects.Where(g => !g.persistent).ToList())
					Remove(g);
			}
		}

		/// <summary>Drops every object, kept ones too, as a new start of the host would.</summary>
		public static void Reset()
		{
			foreach (var g in objects.ToList())
				Remove(g);
			destroyQueue.Clear();
			pendingLevel = null;
			Application.loadedLevelName = null;
			Asked.Clear();
		}

		static void Remove(Object o)
		{
			var c = o as Component;
			if (c != null)
			{
				if (c.gameObject.components.Remove(c) && c.gameObject.activeSelf)
					Call(c, "OnDisable");
				return;
			}
			var g = (GameObject)o;
			if (!objects.Remove(g))
				return;
			g.transform.parent = null;
			if (g.activeSelf)
				foreach (var b in g.components.OfType<Behaviour>().ToList())
					Call(b, "OnDisable");
			foreach (var child in g.transform.children.ToList())
				Remove(child.gameObject);
		}

		/// <summary>Calls a behaviour's message method, private or not, with the argument where it takes one.
		/// As the engine does, an exception it throws is logged and the caller goes on.</summary>
		internal static void Call(Component c, string method, object arg = null)
		{
			if (!(c is Behaviour))
				return;
			var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try
			{
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null);
			}
			catch (Exception e)
			{
				Debug.Log(e);
			}
		}
	}

	public class Object
	{
		public string name { get; set; }

		internal Object MemberCopy()
		{
			return (Object)MemberwiseClone();
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyQueue.Add(obj);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			foreach (var c in source.components.Where(c => !(c is Transform)))
				copy.Attach((Component)c.MemberCopy());
			return copy;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).persistent = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Animation animation { get { return gameObject.animation; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool persistent;

		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		/// <summary>Runs the new behaviour's Awake and OnEnable at once while the object is active.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			var b = c as MonoBehaviour;
			if (b != null)
				b.started = false;
			if (activeSelf)
			{
				Engine.Call(c, "Awake");
				Engine.Call(c, "OnEnable");
			}
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			foreach (var c in components.ToList())
				Engine.Call(c, value ? "OnEnable" : "OnDisable");
		}

		/// <summary>Sees active objects only.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(g => g.activeSelf && g.name == name);
		}

		/// <summary>Calls the method, private or not, on each behaviour of the object, while it is active.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf)
				return;
			foreach (var c in components.ToList())
				Engine.Call(c, methodName, value);
		}
	}

	/// <summary>World position and turn only; a child keeps its own position.</summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 position;
		public Vector3 eulerAngles;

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

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
		}

		public void Translate(float x, float y, float z)
		{
			position = position + new Vector3(x, y, z);
		}
	}
}
