/*
 * Presents a full-screen menu of eighteen image buttons, one per series, and hands the chosen
 * poster and page address to the player scene. OnGUI redraws and polls the grid on every GUI pass.
 * A press calls sendData, which writes both values to the static Global fields and then loads
 * scene 5, where PlayerScene reads them. Update only watches Escape and returns to scene 1. The
 * skin must hold at least eighteen custom styles, because the buttons have empty content and get
 * their whole look from those styles.
 */
using UnityEngine;

public class Dramas : MonoBehaviour {

	/// <summary>
	/// Each button's style is picked from customStyles by row * 3 + column, so the middle button of
	/// the second row uses index 4.
	/// </summary>
	public  	GUISkin 	dramsSkin;
	/// <summary>
	/// Posters assigned in the Inspector, one per button; the pressed button's texture becomes
	/// Global.globalTexture, so an unassigned field reaches PlayerScene as null.
	/// </summary>
	public Texture	Bade_achy_lagty;
	public Texture	Badi_bhiya;
	public Texture	Behad;
	public Texture	devi;
	public Texture	dil_ki_baten;
	public Texture	ek_doje;
	public Texture	ek_rishta;
	public Texture	ek_nay_pehchan;
	public Texture	Hum_hain_na;
	public Texture	Humsafar;
	public Texture	i_donotwatch;
	public Texture	Itna_kro_na;
	public Texture	Kuch_rang_payar;
	public Texture	Kuch_to_log;
	public Texture	LadiesSpecial;
	public Texture	LoveMarriege;
	public Texture	loveBytes;
	public Texture	Mann_wiswas;

	void  Start (){
	
	}
	
	void  Update (){
	
		// Unity reports the Android back button as KeyCode.Escape, so back also leaves this menu.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}

	void OnGUI(){

		// Columns start at 0, 0.34 and 0.68 of the screen width and are 0.32 wide, leaving 0.02
		// gaps; rows start every 0.17 of the height and are 0.16 tall. On a 1080 x 1920 screen
		// this button spans 0 to 345.6 px across and 0 to 307.2 px down. GUI.Button returns true
		// only on the event that completes a click, so sendData runs once per press even though
		// OnGUI runs several times a frame.
		if(GUI.Button(new Rect(0,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[0])){
			sendData(Bade_achy_lagty,"http://www.sonyliv.com/details/show/4682167176001/Bade-Acche-Lagte-Hai");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[1])){
			sendData(Badi_bhiya,"http://www.sonyliv.com/details/show/5039286184001/Bade-Bhaiyya-Ki-Dulhania");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,0,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[2])){
			sendData(Behad,"http://www.sonyliv.com/details/show/5152898743001/Beyhadh");
		}
		
		if(GUI.Button(new Rect(0,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[3])){
			sendData(devi,"http://www.sonyliv.com/details/show/4682167186001/Devi");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[4])){
			sendData(dil_ki_baten,"http://www.sonyliv.com/details/show/4682167164001/Dil-Ki-Baatein-Dil-Hi-Jane");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.17f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[5])){
			sendData(ek_doje,"http://www.sonyliv.com/details/show/4720285067001/Ek-Duje-Ke-Vaaste");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[6])){
			sendData(ek_rishta,"http://www.sonyliv.com/details/show/5074524346001/Ek-Rishta-Saajhedari-Ka");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[7])){
			sendData(ek_nay_pehchan,"http://www.sonyliv.com/details/show/4682167187001/Ekk-Nayi-Pehchaan");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.34f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[8])){
			sendData(Hum_hain_na,"http://www.sonyliv.com/details/show/4682167189001/Hum-Hain-Na");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[9])){
			sendData(Humsafar,"http://www.sonyliv.com/details/show/4682656163001/Humsafars");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[10])){
			sendData(i_donotwatch,"http://www.sonyliv.com/details/show/5166573043001/I-Don't-Watch-TV");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.51f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[11])){
			sendData(Itna_kro_na,"http://www.sonyliv.com/details/show/4600324969001/Itna-Karo-Na-Mujhe-Pyaar");
		}
		if(GUI.Button(new Rect(0,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[12])){
			sendData(Kuch_rang_payar,"http://www.sonyliv.com/details/show/4749637830001/Kuch-Rang-Pyar-Ke-Aise-Bhi");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[13])){
			sendData(Kuch_to_log,"http://www.sonyliv.com/details/show/4682377883001/Kuch-Toh-Log-Kahenge");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.68f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[14])){
			sendData(LadiesSpecial,"http://www.sonyliv.com/details/show/4682377885001/Ladies-Special");
		}
		// The sixth row starts at 0.85 of the height and is 0.16 tall, so its lower edge sits at
		// 1.01, about 19 px past the bottom of a 1920 px tall screen.
		if(GUI.Button(new Rect(0,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[15])){
			sendData(LoveMarriege,"http://www.sonyliv.com/details/show/4682377893001/Love-Marriage-Ya-Arranged-Marriage");
		}
		if(GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[16])){
			sendData(loveBytes,"http://www.sonyliv.com/details/show/4615507376001/LoveBytes");
		}
		if(GUI.Button(new Rect(Screen.width*0.68f,Screen.height*0.85f,Screen.width*0.32f,Screen.height*0.16f), string.Empty, dramsSkin.customStyles[17])){
			sendData(Mann_wiswas,"http://www.sonyliv.com/details/show/4801348904001/Mann-Mein-Vishwaas-Hai");
		}
	}

	/// <summary>
	/// Both statics must be set before scene 5 loads, because PlayerScene draws
	/// Global.globalTexture and opens Global.PlayerSceneUrl.
	/// </summary>
	void sendData(Texture poster ,string url){

		Global.globalTexture = poster;
		Global.PlayerSceneUrl=url;
		// Loading by build index replaces the current scene, so this menu object goes away; only
		// the static Global values carry over to PlayerScene.
		Application.LoadLevel(5);
	}

}
