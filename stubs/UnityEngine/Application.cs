// Stands in for the Unity engine: the screen, the keys, and the application's levels and URLs.
using System;

namespace UnityEngine {

	public enum KeyCode { Escape }

	public static class Screen {
		public static int width;
		public static int height;
	}

	public static class Input {

		/// <summary>
		/// True in the frame in which the key was pressed.
		/// </summary>
		public static bool GetKeyDown (KeyCode key){
			return Engine.key == key;
		}
	}

	public static class Application {

		/// <summary>
		/// Asks for the level with this build index; it loads at the end of the frame.
		/// </summary>
		public static void LoadLevel (int index){
			Engine.levelToLoad = index;
		}

		/// <summary>
		/// There is no browser here: the URL is printed where a phone would open it.
		/// </summary>
		public static void OpenURL (string url){
			Console.WriteLine ("Opening URL " + url);
		}

		public static void Quit (){
			Console.WriteLine ("The app quits.");
			Engine.quit = true;
		}
	}
}
