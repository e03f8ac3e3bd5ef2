// Stands in for the Unity engine: its own part, which runs the scripts. It keeps the levels, runs
// the frames with one frame's input, and remembers what the last frame drew.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		/// <summary>
		/// Build index to the behaviours that a new copy of the level's scene holds, in their order.
		/// </summary>
		public static Dictionary<int, Func<MonoBehaviour[]>> levels = new Dictionary<int, Func<MonoBehaviour[]>> ();
		public static int level;
		public static MonoBehaviour[] scene = new MonoBehaviour[0];
		public static int? levelToLoad;
		public static KeyCode? key;
		public static (float x, float y)? tap;
		public static List<(Rect rect, GUIStyle style, Texture texture)> drawn = new List<(Rect, GUIStyle, Texture)> ();
		public static bool quit;
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();

		public static void Load (int index){
			scene = levels[index] ();
			started.Clear ();
			level = index;
			Console.WriteLine ("Level " + index + " loaded.");
		}

		/// <summary>
		/// One frame: Start for each new behaviour, then Update, then OnGUI, then the level asked for.
		/// </summary>
		public static void Frame (){
			drawn.Clear ();
			foreach (MonoBehaviour behaviour in scene){
				if (started.Add (behaviour)){
					Call (behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in scene){
				Call (behaviour, "Update");
			}
			foreach (MonoBehaviour behaviour in scene){
				Call (behaviour, "OnGUI");
			}
			key = null;
			tap = null;
			if (levelToLoad is int index){
				levelToLoad = null;
				Load (index);
			}
		}

		static void Call (MonoBehaviour behaviour, string name){
			behaviour.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (behaviour, null);
		}
	}
}
