// Stands in for the Unity engine: the immediate mode GUI that the scripts draw with in OnGUI.
namespace UnityEngine {

	public class Texture {
		public string name;
	}

	public class GUIStyle {
		public string name;
	}

	public class GUISkin {
		public GUIStyle[] customStyles;
	}

	/// <summary>
	/// A rectangle in pixels from the top left of the screen.
	/// </summary>
	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height){
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString (){
			return string.Format ("({0:0.#}, {1:0.#}, {2:0.#}, {3:0.#})", x, y, width, height);
		}
	}

	public static class GUI {

		/// <summary>
		/// Draws a button; true when this frame's tap falls in it first, which uses the tap up.
		/// </summary>
		public static bool Button (Rect position, string text, GUIStyle style){
			Engine.drawn.Add ((position, style, null));
			if (Engine.tap is (float x, float y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height){
				Engine.tap = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture (Rect position, Texture image){
			Engine.drawn.Add ((position, null, image));
		}
	}
}
