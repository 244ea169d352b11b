using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the engine's and the scenes' part: lays out the levels, runs frames, passes clicks and keys on.
/// </summary>
public static class Program
{
	// Button families: name, count, idle picture, whether the sound loops.
	static readonly object[][] families = {
		new object[] { "Drum", 3, "button_1", true },
		new object[] { "Rhythm", 6, "button_2", true },
		new object[] { "Leads", 6, "button_3", true },
		new object[] { "FX", 3, "button_4", false },
	};

	public static readonly List<string> buttons = new List<string>();

	static Program ()
	{
		foreach(object[] family in families){
			for(int i = 1; i <= (int)family[1]; i++){
				buttons.Add((string)family[0] + i);
			}
		}
	}

	public static void Main ()
	{
		Console.Write(Boot());
		string line;
		while(!Engine.hasQuit && (line = Console.ReadLine()) != null){
			Console.Write(Command(line.Trim()));
		}
	}

	/// <summary>Lays out the levels, starts in the first and runs a frame, which forwards to "menu".</summary>
	public static string Boot ()
	{
		Engine.levels["loader"] = () => new GameObject("loader").AddComponent<MenuLoader>();
		Engine.levels["menu"] = () => new GameObject("menu").AddComponent<sysmenu>();
		Engine.levels["game"] = Game;
		Engine.Boot("loader");
		Engine.Frame();
		return Report();
	}

	static void Game ()
	{
		GameObject pad = new GameObject("pad");
		gameButtons handlers = pad.AddComponent<gameButtons>();
		pad.AddComponent<sysmenu>();
		foreach(object[] family in families){
			for(int i = 1; i <= (int)family[1]; i++){
				GameObject button = new GameObject((string)family[0] + i);
				AudioSource source = button.AddComponent<AudioSource>();
				source.loop = (bool)family[3];
				source.clip = new AudioClip(source.loop ? 4f : 1.5f);
				button.AddComponent<UISprite>().spriteName = (string)family[2];
				UIButton widget = button.AddComponent<UIButton>();
				widget.normalSprite = (string)family[2];
				// As the scene wires it: Drum1 calls drum1, ..., FX3 calls fx3.
				widget.onClick = (Action)Delegate.CreateDelegate(typeof(Action), handlers, button.name.ToLower());
			}
		}
	}

	/// <summary>Carries out one command, then reports the loaded level and, in "game", each button.</summary>
	public static string Command (string line)
	{
		string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		double seconds;
		if(words.Length == 1 && buttons.Contains(words[0])){
			GameObject button = GameObject.Find(words[0]);
			if(button == null){
				return words[0] + " is not in this level\n";
			}
			button.GetComponent<UIButton>().onClick();
			Engine.Frame();
		}
		else if(words.Length == 1 && words[0] == "esc"){
			Engine.PressKey(KeyCode.Escape);
			Engine.Frame();
		}
		else if(words.Length == 2 && words[0] == "load"){
			Application.LoadLevel(words[1]);
			Engine.Frame();
		}
		else if(words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)){
			int frames = Math.Max(1, (int)Math.Ceiling(seconds * Engine.framesPerSecond));
			for(int i = 0; i < frames; i++){
				Engine.Frame();
			}
		}
		else{
			return "unknown command; type a button's name, esc, load LEVEL or wait SECONDS\n";
		}
		return Report();
	}

	static string Report ()
	{
		if(Engine.hasQuit){
			return "quit\n";
		}
		string report = "level: " + Application.loadedLevelName + "\n";
		if(Application.loadedLevelName == "game"){
			foreach(string name in buttons){
				GameObject button = GameObject.Find(name);
				report += string.Format("{0,-8} {1,-7} {2,-12} {3}\n", name, button.GetComponent<AudioSource>().isPlaying ? "playing" : "silent",
					button.GetComponent<UISprite>().spriteName, button.GetComponent<UIButton>().normalSprite);
			}
		}
		return report;
	}
}
