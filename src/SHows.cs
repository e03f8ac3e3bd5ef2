/*
 * Builds the same three-by-six grid of poster buttons as the dramas menu, but for a different list
 * of shows. Each press stores the poster and page address in Global and loads scene 5 for
 * PlayerScene. OnGUI draws and polls all eighteen buttons on each GUI pass, while Update only
 * sends Escape back to scene 1. The skin in showsking needs at least eighteen custom styles,
 * because every button is drawn with empty content and takes its whole appearance from its style.
 */
using UnityEngine;

public class SHows : MonoBehaviour {
	/// <summary>
	/// Custom styles are used in reading order: row r, column c uses index r * 3 + c, running from
	/// 0 at top left to 17 at bottom right.
	/// </summary>
	public 	GUISkin showsking;

	private int		showData;

	private Texture dataImage;

	/// <summary>
	/// Inspector-assigned posters, one per button; the texture a button passes is what PlayerScene
	/// draws as its full-screen background.
	/// </summary>
	public Texture indian_idol;
	public Texture crime_petrol;
	public Texture crime_P_Dial;
	public Texture the_Kipil;
	
	public Texture adaalat;
	public Texture adaalat2;
	public Texture are_ho_ja;
	public Texture balveer;
	public Texture cid;
	public Texture betchelor_delight;
	public Texture encounter;
	public Texture gopal_phar;
	public Texture live_kids;
	public Texture nix;
	public Texture nut_boltu;
	public Texture sab_khelo;
	public Texture super_dancer;
	public Texture surya_super;

	
	void  Start (){
		
	}
	
	void  Update (){
		
		// KeyCode.Escape also reports the Android back button, so back returns to scene 1.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
	void OnGUI(){
		

		
		// Columns sit at x = 0, 0.34 and 0.68 of the width and are 0.32 wide; rows sit at y = 0.17
		// * row and are 0.16 tall. On a 720 x 1280 screen the third column starts at 489.6 px and
		// the fourth row at 652.8 px.
		if(GUI.Button(new Rect(0,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[0])){
			sendData(indian_idol,"http://www.sonyliv.com/details/show/5129292618001/Indian-Idol");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[1])){
			sendData(crime_petrol,"http://www.sonyliv.com/details/show/4615507371001/Crime-Patrol-Satark");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[2])){
			sendData(crime_P_Dial,"http://www.sonyliv.com/details/show/4682167166001/Crime-Patrol-Dial-100");
		}
		
		if(GUI.Button(new Rect(0,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[3])){
			sendData(the_Kipil,"http://www.sonyliv.com/details/show/4849325207001/The-Kapil-Sharma-Show");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[4])){
			sendData(adaalat,"http://www.sonyliv.com/details/show/4702695537001/Adaalat");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[5])){
			sendData(adaalat2,"http://www.sonyliv.com/details/show/4927057852001/Adaalat-2");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[6])){
			sendData(are_ho_ja,"http://www.sonyliv.com/details/show/5138540587001/Arre-Ho-Ja-Re-Gender");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[7])){
			sendData(balveer,"http://www.sonyliv.com/details/show/4645657703001/Baalveer");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[8])){
			sendData(cid,"http://www.sonyliv.com/details/show/4705475579001/CID");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[9])){
			sendData(betchelor_delight,"http://www.sonyliv.com/details/show/5024771829001/Bachelors-Delight");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[10])){
			sendData(encounter,"http://www.sonyliv.com/details/show/5261552497001/Encounter-(Bangla)");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[11])){
			sendData(gopal_phar,"http://www.sonyliv.com/details/show/4702695540001/Gopal-Bhar");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[12])){
			sendData(live_kids,"http://www.sonyliv.com/details/show/5096709237001/LIV-Kids");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[13])){
			sendData(nix,"http://www.sonyliv.com/details/show/4961014721001/Nix");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[14])){
			sendData(nut_boltu,"http://www.sonyliv.com/details/show/5132247913001/Nut-Boltu");
		}
		// Bottom row: 0.85 + 0.16 puts its lower edge at 1.01 of the screen height.
		if(GUI.Button(new Rect(0,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[15])){
			sendData(sab_khelo,"http://www.sonyliv.com/details/show/5049997823001/Sab-Khelo-Sab-Jeetto");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[16])){
			sendData(super_dancer,"http://www.sonyliv.com/details/show/5117288398001/Super-Dancer");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, showsking.customStyles[17])){
			sendData(surya_super,"http://www.sonyliv.com/details/show/5139907858001/Surya-The-Super-Cop");
		}
		
	}


	/// <summary>
	/// Stores the pair for the next scene and switches to scene 5. The order of the two assignments
	/// does not matter to PlayerScene, which reads both only after the load.
	/// </summary>
	void sendData(Texture poster ,string url){
		
		Global.PlayerSceneUrl = url;
		Global.globalTexture = poster;
		
		Application.LoadLevel(5);
	}
}
