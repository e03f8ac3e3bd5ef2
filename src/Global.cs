using UnityEngine;

/// <summary>
/// What a menu hands to the player scene, and a request for an interstitial that any script can set.
/// </summary>
public static class Global {

	public static Texture globalTexture;
	public static string PlayerSceneUrl;
	public static bool ads;
}
