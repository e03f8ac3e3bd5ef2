using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays Unity's part: the phone's screen, the levels of the build settings, the inspector values
/// of the saved scenes, and one frame for each command read from standard input.
/// </summary>
public static class Program {

	public static void Main (string[] args){
		SetUp ();
		Engine.Load (args.Length > 0 ? int.Parse (args[0]) : 1);
		Engine.Frame ();
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null){
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			switch (words.FirstOrDefault ()){
			case "tap":
				Engine.tap = (float.Parse (words[1]), float.Parse (words[2]));
				Engine.Frame ();
				break;
			case "back":
				Engine.key = KeyCode.Escape;
				Engine.Frame ();
				break;
			case "frames":
				for (int i = int.Parse (words[1]); i > 0 && !Engine.quit; i--){
					Engine.Frame ();
				}
				break;
			case "screen":
				// What is on the screen now: the next frame, which shows a level loaded by the last one.
				Engine.Frame ();
				foreach (var (rect, style, texture) in Engine.drawn){
					Console.WriteLine (style != null ? "button " + style.name + " at " + rect : "texture " + texture?.name + " at " + rect);
				}
				break;
			case "quit":
				return;
			}
		}
	}

	/// <summary>
	/// The 1080x1920 screen, and levels 1, 2 and 5 as the build settings and their scenes hold them.
	/// </summary>
	public static void SetUp (){
		Screen.width = 1080;
		Screen.height = 1920;
		Engine.levels[1] = () => Scene (new admob_ads (), new Dramas ());
		Engine.levels[2] = () => Scene (new admob_ads (), new SHows ());
		Engine.levels[5] = () => Scene (new PlayerScene ());
	}

	/// <summary>
	/// Fills the inspector fields: blank placeholders for the art, and the ad unit IDs.
	/// </summary>
	static MonoBehaviour[] Scene (params MonoBehaviour[] behaviours){
		foreach (MonoBehaviour behaviour in behaviours){
			foreach (FieldInfo field in behaviour.GetType ().GetFields ()){
				if (field.FieldType == typeof(Texture)){
					field.SetValue (behaviour, new Texture { name = field.Name });
				} else if (field.FieldType == typeof(GUISkin)){
					field.SetValue (behaviour, new GUISkin { customStyles = Enumerable.Range (0, 18).Select (i => new GUIStyle { name = field.Name + " " + i }).ToArray () });
				}
			}
			if (behaviour is admob_ads ads){
				ads.admob_banner_key = "banner-unit";
				ads.admob_Intertial_key = "interstitial-unit";
			}
		}
		return behaviours;
	}
}
