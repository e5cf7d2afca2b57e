// The host: does Unity's part for the scripts. It builds a scene, runs its frames, passes on keys,
// clicks, collisions and moves, loads the levels the game asks for and shows what is on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Levels loaded during the frames since the last report, listed and then cleared by Report;
	/// Start clears it too.
	/// </summary>
	private static List<string> loaded = new List<string>();

	public static void Main(string[] args)
	{
		// Intro is the default first scene; after that each input line is one command, until a
		// script quits or input ends.
		Console.Write(Program.Start(args.Length > 0 ? args[0] : "Intro"));
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Console.Write(Program.Run(line));
		}
	}

	// Builds the scene and runs its first frame.
	public static string Start(string scene)
	{
		Engine.quit = false;
		// Sounds and levels left over from an earlier run would otherwise show in the first
		// report.
		Engine.sounds.Clear();
		Program.loaded.Clear();
		Program.Load(scene);
		// A wait of 0.02 is exactly one frame, so Start calls every Start method and reports the
		// first scene.
		return Program.Run("wait 0.02");
	}

	public static string Run(string command)
	{
		string[] word = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		try
		{
			switch (word[0])
			{
			case "wait":
				// Seconds are turned into whole frames of 0.02: wait 4.9 runs 245 frames, and wait
				// 0 runs none and only reports.
				frames = (int)Math.Round(Program.Number(word[1]) / Time.deltaTime);
				break;
			case "key":
				// The key is held for the first frame only; it is cleared after that frame below.
				Engine.key = Enum.Parse<KeyCode>(word[1]);
				break;
			case "click":
				// The message reaches the object before the frame, and a single frame then runs,
				// as for key, hit and move.
				Program.Find(word[1]).SendMessage("OnClick", null);
				break;
			case "hit":
				Program.Find(word[1]).SendMessage("OnTriggerEnter", null);
				break;
			case "move":
				Program.Find(word[1]).transform.position = new Vector3(Program.Number(word[2]), Program.Number(word[3]), Program.Number(word[4]));
				break;
			default:
				return "unknown command: " + command + "\n";
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is KeyNotFoundException)
		{
			return "cannot run '" + command + "': " + e.Message + "\n";
		}
		// A quit stops the frames early, so the rest of the wait is dropped.
		for (int i = 0; i < frames && !Engine.quit; i++)
		{
			Engine.Frame();
			Engine.key = null;
			// The requested level is loaded after the frame ends; Load clears Engine.level, so it
			// loads only once, and any remaining frames run in the new scene.
			if (Engine.level != null)
			{
				Program.loaded.Add(Engine.level);
				Program.Load(Engine.level);
			}
		}
		return Program.Report();
	}

	// Levels loaded, quit, sounds started and the cursor since the last report, then the scene's objects.
	private static string Report()
	{
		StringBuilder report = new StringBuilder();
		foreach (string level in Program.loaded)
		{
			report.AppendLine("level " + level);
		}
		if (Engine.quit)
		{
			report.AppendLine("quit");
		}
		// Repeats of a clip are counted: two plays of the same clip give "sound name x2".
		foreach (IGrouping<string, string> sound in Engine.sounds.GroupBy(s => s))
		{
			report.AppendLine("sound " + sound.Key + " x" + sound.Count());
		}
		report.AppendLine("cursor " + (Screen.showCursor ? "shown" : "hidden"));
		foreach (GameObject o in Engine.scene)
		{
			report.Append(o.name + " " + o.tag + " " + o.transform.position);
			UILabel label = o.GetComponent<UILabel>();
			if (label != null)
			{
				report.Append(" label \"" + label.text + "\" " + label.color);
			}
			// Only the first material's texture is reported.
			Texture texture = o.renderer == null ? null : o.renderer.materials[0].mainTexture;
			if (texture != null)
			{
				report.Append(" texture " + texture.name + (texture is MovieTexture && ((MovieTexture)texture).isPlaying ? " playing" : ""));
			}
			report.AppendLine();
		}
		// Cleared so the next report shows only what happens after this one.
		Program.loaded.Clear();
		Engine.sounds.Clear();
		return report.ToString();
	}

	// Builds a scene with the objects its scripts look up, their public fields set as the scene sets them.
	private static void Load(string scene)
	{
		// The new scene's objects are added in the order below, and frames and reports walk them
		// in that order.
		Engine.Clear();
		switch (scene)
		{
		case "Intro":
			Program.Add("Movie", "Untagged", "MovieStart").AddComponent<Renderer>().materials[0].mainTexture = new MovieTexture { name = "Movie" };
			break;
		case "MainMenu":
			Program.Add("Menu", "Untagged", "MenuSound");
			Program.Add("Play", "Untagged", "PlayButtonScript");
			Program.Add("Exit", "Untagged", "ExitButtonScript");
			break;
		case "InstOne":
		case "InstTwo":
		case "Motiv1":
		case "Motiv2":
			// These four scenes each hold one object that has the scene's name and a script of the
			// same name.
			Program.Add(scene, "Untagged", scene);
			break;
		case "CutScreen":
			Program.Add("Between", "Untagged", "Between");
			break;
		case "First":
			Program.Add("Player", "Player", "LaneScript");
			Program.Add("Texty", "Texty", "UILabel");
			Program.Add("Life", "Life", "UILabel");
			Program.Add("Word", "Untagged", "ChoosyWord");
			Program.Add("Wrong", "Wrong", "ChoosyBlock");
			Program.Add("Block", "Untagged", "ChoosyBlock");
			break;
		case "Second":
			// Nothing else starts the track chain, so the scene sets the trigger.
			Program.Add("Player", "Player", "CharacterController", "DestroyDuplicate", "MainGame", "MovementScript", "GameOver").GetComponent<DestroyDuplicate>().trigger = true;
			Program.Add("Timer", "Timer", "UILabel");
			Program.Add("Speed", "Speed", "UILabel");
			foreach (string name in new[] { "Empty", "Onefour", "Half", "Threefour", "Full", "Texture1", "Texture2", "Texture3", "Texture4" })
			{
				// Only Empty carries a tag, so it can be found by tag; each object gets its own
				// texture, named after it.
				Program.Add(name, name == "Empty" ? "Empty" : "Untagged").AddComponent<Renderer>().materials[0].mainTexture = new Texture { name = name };
			}
			break;
		default:
			// An unknown scene is left empty and only noted on the console.
			Console.WriteLine("no scene named " + scene);
			break;
		}
	}

	private static float Number(string text)
	{
		// The invariant culture makes "0.02" parse the same under any locale.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	private static GameObject Find(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
		{
			// Thrown so that Run reports the name instead of calling on null.
			throw new KeyNotFoundException("no object named " + name);
		}
		return found;
	}

	private static GameObject Add(string name, string tag, params string[] scripts)
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		foreach (string script in scripts)
		{
			// Scripts are looked up by class name, so the string must match the class exactly.
			o.AddComponent(script);
		}
		return o;
	}
}
