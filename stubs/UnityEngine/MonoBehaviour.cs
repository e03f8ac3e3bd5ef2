// Stands in for the Unity engine: the base class of the scripts, with the member they call.
using System;

namespace UnityEngine {

	/// <summary>
	/// A script of a scene. Engine calls its Start, Update and OnGUI.
	/// </summary>
	public class MonoBehaviour {

		/// <summary>
		/// Writes the message to the log, which is standard output here.
		/// </summary>
		public static void print (object message){
			Console.WriteLine (message);
		}
	}
}
