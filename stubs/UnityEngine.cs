// Stand-in for the Unity engine: not the engine, only the members that this project calls, plus
// the part of the engine that loads levels, runs frames and passes keys on (class Engine).
// Time here is counted in frames, never read off the wall clock, so every run is repeatable.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape,
	}

	public class Component
	{
		public GameObject gameObject;

		/// <summary>The AudioSource on the same object, else null.</summary>
		public AudioSource audio
		{
			get { return gameObject.GetComponent<AudioSource>(); }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		// The engine calls a behaviour's Start and Update by name, whether private or public.
		internal void Call (string method)
		{
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(info != null){
				info.Invoke(this, null);
			}
		}
	}

	public class GameObject
	{
		public string name;
		internal List<Component> components = new List<Component>();

		/// <summary>A new object belongs to the level that is loaded now.</summary>
		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach(Component component in components){
				if(component is T){
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>The object of that name in the loaded level, else null.</summary>
		public static GameObject Find (string name)
		{
			foreach(GameObject gameObject in Engine.objects){
				if(gameObject.name == name){
					return gameObject;
				}
			}
			return null;
		}
	}

	public class AudioClip
	{
		public readonly float length;

		public AudioClip (float length)
		{
			this.length = length;
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		bool playing;
		int startFrame;

		/// <summary>A looping source plays until stopped; a one-shot one until its clip's length has passed.</summary>
		public bool isPlaying
		{
			get { return playing && (loop || (Engine.frameCount - startFrame) / (double)Engine.framesPerSecond < clip.length); }
		}

		/// <summary>Starts the clip from its start, also when it is playing.</summary>
		public void Play ()
		{
			playing = true;
			startFrame = Engine.frameCount;
		}

		public void Stop ()
		{
			playing = false;
		}
	}

	public static class Application
	{
		public static string loadedLevelName
		{
			get { return Engine.loadedLevel; }
		}

		/// <summary>As in the engine, the load takes effect after the current frame; an unknown level is not loaded.</summary>
		public static void LoadLevel (string name)
		{
			if(Engine.levels.ContainsKey(name)){
				Engine.pendingLevel = name;
			}
			else{
				Console.Error.WriteLine("Level '" + name + "' couldn't be loaded.");
			}
		}

		public static void Quit ()
		{
			Engine.hasQuit = true;
		}
	}

	public static class Input
	{
		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.keysDown.Contains(key);
		}
	}

	/// <summary>
	/// The engine's own part: the levels, each laid out by code that makes its objects, and the frames.
	/// </summary>
	public static class Engine
	{
		public const int framesPerSecond = 50;
		public static Dictionary<string, Action> levels = new Dictionary<string, Action>();
		public static int frameCount;
		public static bool hasQuit;
		internal static string loadedLevel;
		internal static string pendingLevel;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();

		/// <summary>Starts a new run in the given level.</summary>
		public static void Boot (string firstLevel)
		{
			hasQuit = false;
			keysPressed.Clear();
			Load(firstLevel);
		}

		/// <summary>The key goes down in the next frame, and is down in that frame only.</summary>
		public static void PressKey (KeyCode key)
		{
			keysPressed.Add(key);
		}

		/// <summary>
		/// Starts each behaviour not yet started, updates each, then carries out a pending level load.
		/// </summary>
		public static void Frame ()
		{
			frameCount++;
			keysDown = keysPressed;
			keysPressed = new HashSet<KeyCode>();
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach(GameObject gameObject in objects){
				foreach(Component component in gameObject.components){
					if(component is MonoBehaviour){
						behaviours.Add((MonoBehaviour)component);
					}
				}
			}
			foreach(MonoBehaviour behaviour in behaviours){
				if(!behaviour.started){
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
			foreach(MonoBehaviour behaviour in behaviours){
				behaviour.Call("Update");
			}
			keysDown.Clear();
			if(pendingLevel != null){
				Load(pendingLevel);
			}
		}

		static void Load (string level)
		{
			pendingLevel = null;
			objects = new List<GameObject>();
			loadedLevel = level;
			levels[level]();
		}
	}
}
