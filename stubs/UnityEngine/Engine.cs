// Stand-in for Unity's player loop: the scene, one frame at a time, and what the game asks of its host.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> scene = new List<GameObject>();

		// Game time, in seconds.
		public static double time;

		// The key held for the next frame, if any.
		public static KeyCode? key;

		// The level the game asked for, to be loaded once the frame ends.
		public static string level;

		public static bool quit;

		// The name of each clip started, in order.
		public static List<string> sounds = new List<string>();

		// Start on each behaviour not started yet, then FixedUpdate, Update, due coroutines and
		// LateUpdate, as Unity runs a frame.
		public static void Frame()
		{
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Call("Start", null);
			}
			Send("FixedUpdate");
			Send("Update");
			time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				behaviour.Resume();
			}
			Send("LateUpdate");
		}

		// Empties the scene; its coroutines end with it.
		public static void Clear()
		{
			scene.Clear();
			level = null;
		}

		private static void Send(string methodName)
		{
			foreach (GameObject o in scene.ToList())
			{
				o.SendMessage(methodName, null);
			}
		}

		private static List<MonoBehaviour> Behaviours()
		{
			return scene.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}
	}
}
