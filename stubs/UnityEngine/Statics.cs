// Stand-in for the Unity 4 engine (UnityEngine), which is not rebuilt here: its static services.
// PlayerPrefs keeps ints in a text file beside the program; Application records OpenURL and Quit and
// loads a level at the end of the frame; the host sets the pointer; AndroidJavaClass and
// AndroidJavaObject stand for the phone's Java side and only record what was called.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs
		{
			get
			{
				if (prefs == null)
					prefs = File.Exists(file)
						? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
						: new Dictionary<string, int>();
				return prefs;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return Prefs.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Prefs[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, Prefs.Select(p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>This machine's network at start; the host may set it.</summary>
		public static NetworkReachability internetReachability { get; set; } =
			NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		public static void Quit()
		{
			Engine.Ask("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			Engine.Ask("Application.OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	/// <summary>The host sets the pointer.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Screen
	{
		public static bool showCursor = true;
	}

	public class AndroidJavaObject
	{
		protected readonly string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Record(methodName, args);
		}

		protected void Record(string methodName, object[] args)
		{
			Engine.Ask(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		/// <summary>An object answer is the class's instance on the Java side.</summary>
		public T CallStatic<T>(string methodName, params object[] args)
		{
			Record(methodName, args);
			return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(className) : default(T);
		}
	}
}
