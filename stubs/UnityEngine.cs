// Stand-in for the Unity engine: a scene of GameObjects with their scripts, run a frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}

		/// <summary>
		/// Only null tests false here; in Unity a destroyed object also tests false.
		/// </summary>
		public static implicit operator bool(Object obj)
		{
			return obj != null;
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new();
		public List<MonoBehaviour> scripts = new();
		public bool activeSelf = true;

		public GameObject gameObject
		{
			get { return this; }
		}

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(obj => obj.activeSelf && obj.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T();
			scripts.Add(script);
			script.Call("Awake");
			return script;
		}

		public void SendMessage(string methodName)
		{
			// A method that no script defines is skipped silently here; Unity's default
			// SendMessage logs an error instead.
			foreach (MonoBehaviour script in scripts)
				script.Call(methodName);
		}
	}

	public class MonoBehaviour : Object
	{
		internal List<IEnumerator> routines = new();
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			// Yielded values are ignored, so each routine resumes every frame; Unity would wait on
			// WaitForSeconds and similar instructions.
			if (routine.MoveNext())
				routines.Add(routine);
		}

		internal void Call(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
		}
	}

	public static class PlayerLoop
	{
		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			List<MonoBehaviour> scripts = new();
			foreach (GameObject obj in GameObject.scene.FindAll(active => active.activeSelf))
				scripts.AddRange(obj.scripts);
			foreach (MonoBehaviour script in scripts)
			{
				if (!script.started)
					script.Call("Start");
				script.started = true;
				script.Call("FixedUpdate");
				script.Call("Update");
			}
			foreach (MonoBehaviour script in scripts)
				script.routines.RemoveAll(routine => !routine.MoveNext());
			Input.pressed.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Input
	{
		public static HashSet<string> pressed = new();

		public static bool GetMouseButtonDown(int button)
		{
			return pressed.Contains("mouse " + button);
		}

		public static bool GetButtonDown(string buttonName)
		{
			return pressed.Contains(buttonName);
		}
	}

	public static class Random
	{
		static System.Random random = new();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
	}
}
