// Stand-in for the Unity engine, which does not run here: only the members that the game's scripts
// call. What a player would see (a level loaded, a URL opened, an object shown or hidden, a logged
// line) is printed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
		}

		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}

		/// <summary>
		/// As the engine does, the new script's Awake runs at once, then its Start.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			foreach (string message in new string[] { "Awake", "Start" })
			{
				MethodInfo method = typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, null);
				}
			}
			return component;
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(string name)
		{
			Console.WriteLine("level " + name + " loaded");
		}

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("level " + index + " loaded");
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("opened " + url);
		}
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.WriteLine(message);
		}
	}
}
