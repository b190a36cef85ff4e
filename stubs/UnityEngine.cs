// Stand-in for the Unity engine: a plain replacement with only the members that the game's scripts
// call, and what a scene needs to be built in code. It draws nothing; each Application call writes
// one line to standard output, which is how a run sees what the game asked of the player.
// MonoBehaviour.Frame runs one frame of the scene that is playing, as the engine's loop does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object { }

	public class GameObject : Object
	{
		public string name;
		public bool activeSelf = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject { get { return this; } }

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour) MonoBehaviour.live.Add(behaviour);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found) return found;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component { }

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
		// The behaviours of the scene that is playing; loading a level ends them.
		internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
		static double clock;
		readonly Dictionary<IEnumerator, double> waiting = new Dictionary<IEnumerator, double>();
		bool started;

		// Runs one frame: Start once before the first Update, then Update, then the coroutines whose wait is over.
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			foreach (MonoBehaviour behaviour in live.ToArray())
			{
				if (!live.Contains(behaviour)) continue;
				if (!behaviour.started) behaviour.Call("Start");
				behaviour.started = true;
				behaviour.Call("Update");
				foreach (KeyValuePair<IEnumerator, double> routine in new List<KeyValuePair<IEnumerator, double>>(behaviour.waiting))
				{
					if (routine.Value > clock) continue;
					behaviour.waiting.Remove(routine.Key);
					behaviour.StartCoroutine(routine.Key);
				}
			}
		}

		void Call(string method)
		{
			MethodInfo found = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found != null) found.Invoke(this, null);
		}

		// Runs the routine up to its next yield, and keeps it until the wait it yields is over.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting[routine] = clock + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static string bundleIdentifier = "com.Company.ProductName";

		// Loading a level ends the scene that is playing.
		public static void LoadLevel(int index) { LoadLevel(index.ToString()); }
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			MonoBehaviour.live.Clear();
		}
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
		public static void Quit() { Console.WriteLine("Quit"); }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
