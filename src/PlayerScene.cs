/*
 * Shows the selected poster full screen with a placeholder button for 500 Update calls, then swaps
 * in a smaller button that opens Global.PlayerSceneUrl through Application.OpenURL.
 */
using UnityEngine;

public class PlayerScene : MonoBehaviour {

	public Texture mainbg;
	public int loadtime;
	bool isLoaded;

	public  	GUISkin 	buttonSkin;
	void Start () {
		// Start overwrites any Inspector value; the wait counts frames, so at 60 fps it lasts
		// about 8.3 seconds.
		loadtime = 500;
		isLoaded = false;
	}
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}

		if(loadtime<0){
			return;
		}else{
			loadtime-=1;
			// isLoaded flips only once. After that, loadtime stays at -1.
			if(loadtime ==0){
				isLoaded=true;
			}
		}

	}

	void OnGUI(){

		ShowBgForScene ();
		if(!isLoaded){
			if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.4f,Screen.width*0.8f,Screen.height*0.3f), string.Empty, buttonSkin.customStyles[0])){

			}
		}else if(isLoaded){
			if(GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.2f), string.Empty, buttonSkin.customStyles[1])){
				
				Application.OpenURL(Global.PlayerSceneUrl);

			}
		}
	}

	void ShowBgForScene(){

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Global.globalTexture);
	}
}
