// The start: plays the engine's part, as no Unity runs here. It loads the menu scene from the game's
// scripts, then for each line `Type Method [number]` read from standard input calls that public
// method, on the scene's object of that type or the static one, as a button's OnClick would.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static readonly List<MonoBehaviour> Scene = new List<MonoBehaviour>();

	public static void Main()
	{
		LoadMenuScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			Type type = words.Length < 2 ? null : typeof(StoreAsset).Assembly.GetType(words[0]);
			MethodInfo method = type == null ? null : type.GetMethod(words[1]);
			if (method == null)
			{
				Console.WriteLine("unknown: " + line);
				continue;
			}
			try
			{
				object[] arguments = words.Length > 2 ? new object[] { int.Parse(words[2]) } : null;
				object result = method.Invoke(Scene.Find(type.IsInstanceOfType), arguments);
				if (method.ReturnType != typeof(void))
				{
					Console.WriteLine(result);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.GetBaseException().Message);
			}
		}
	}

	public static void LoadMenuScene()
	{
		Add<StoreEventHandler>();
		Add<ShopManager>();
		UIManager ui = Add<UIManager>();
		ui.UIQuitGame = Panel("quit panel");
		ui.UIBuy5Lifes = Panel("buy 5 lives panel");
		Add<UIMenu>().Map = "Level1";
		Add<FacebookManager>();
	}

	private static T Add<T>() where T : MonoBehaviour
	{
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		Scene.Add(script);
		return script;
	}

	private static GameObject Panel(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}
}
