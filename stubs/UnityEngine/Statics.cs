// Stand-in for Unity's static services: input, random numbers, time, screen, log, levels and resources.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Engine.key == key;
		}

		// A key is held for one frame only, so it is down whenever it is held.
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.key == key;
		}

		// Jump is bound to Space, as Unity binds it by default.
		public static bool GetButton(string buttonName)
		{
			return buttonName == "Jump" && Engine.key == KeyCode.Space;
		}
	}

	public static class Random
	{
		private static System.Random generator = new System.Random();

		// Setting the seed starts the sequence again from it.
		public static int seed
		{
			set
			{
				generator = new System.Random(value);
			}
		}

		// The maximum is excluded.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Time
	{
		public static float deltaTime
		{
			get
			{
				return 0.02f;
			}
		}
	}

	public static class Screen
	{
		public static bool showCursor = true;

		public static int width = 1024;

		public static int height = 768;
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
		public static void LoadLevel(string name)
		{
			Engine.level = name;
		}

		public static void Quit()
		{
			Engine.quit = true;
		}
	}

	public static class Resources
	{
		// Finds Resources/name.* beside the assembly: a .prefab is a GameObject asset outside the
		// scene, any other file a clip, and no file null.
		public static Object Load(string name)
		{
			string[] found = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), name + ".*");
			if (found.Length == 0)
			{
				return null;
			}
			if (Path.GetExtension(found[0]) != ".prefab")
			{
				return new AudioClip { name = name };
			}
			GameObject asset = new GameObject(name);
			Engine.scene.Remove(asset);
			asset.AddComponent<Renderer>();
			return asset;
		}
	}
}
