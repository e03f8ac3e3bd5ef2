/*
 * Runs the ads and the exit prompt for its scene. Start creates and shows a bottom banner and
 * begins loading an interstitial. Update shows the first interstitial once it has loaded. On
 * Escape, or when Global.ads is set, Update shows a loaded interstitial if there is one and raises
 * the static showExitDialog flag. After each show, RequestInterstitial puts a fresh interstitial
 * in its place, and OnGUI draws the Quit and dismiss buttons while the flag is up.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public enum TouchPosition { Top, Middle, Bottom,TopLeft,TopRight,MiddleLeft,MiddleRight,BottomLeft,BottomRight};

public class admob_ads : MonoBehaviour {
		/// <summary>
		/// Static, so one flag is shared by every instance and any script can raise it.
		/// </summary>
		public static bool showExitDialog;
		/// <summary>
		/// Allows one automatic interstitial per component: set in Start, cleared after the first
		/// ad shown from Update.
		/// </summary>
		public bool addCount;
		
		public string admob_banner_key;
		public string admob_Intertial_key;
		public GUISkin Exit_dialog_box;
		private BannerView bannerView;
		private InterstitialAd interstitial;
		
		private static EventHandler<EventArgs> ac;
		private static EventHandler<EventArgs> ad;
		void Start(){
				RequestBanner ();
				// RequestBanner must run first because it assigns bannerView; Show is called
				// whether or not the banner has finished loading.
				bannerView.Show ();
				RequestInterstitial ();
				addCount = true;
		}	
		private void RequestBanner()
		{
				// Create a banner at the bottom of the screen.
				bannerView = new BannerView(admob_banner_key, AdSize.Banner, AdPosition.Bottom);
				// Register for ad events.
				bannerView.AdLoaded += HandleAdLoaded;
				bannerView.AdFailedToLoad += HandleAdFailedToLoad;
				bannerView.AdOpened += HandleAdOpened;
				bannerView.AdClosing += HandleAdClosing;
				bannerView.AdClosed += HandleAdClosed;
				bannerView.AdLeftApplication += HandleAdLeftApplication;
				// Load a banner ad.
				bannerView.LoadAd (createAdRequest());
		}
		/// <summary>
		/// Each call puts a new InterstitialAd with its own handlers in the field, so later
		/// IsLoaded checks refer to the new ad, not the one just shown.
		/// </summary>
		private void RequestInterstitial()
		{
				// Destroy the interstitial that this one replaces.
				if (interstitial != null) {
						interstitial.Destroy ();
				}
				// Create an interstitial.
				interstitial = new InterstitialAd(admob_Intertial_key);
				// Register for ad events.
				interstitial.AdLoaded += HandleInterstitialLoaded;
				interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
				interstitial.AdOpened += HandleInterstitialOpened;
				interstitial.AdClosing += HandleInterstitialClosing;
				interstitial.AdClosed += HandleInterstitialClosed;
				interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
				// Load an interstitial ad.
				interstitial.LoadAd (createAdRequest());
		}
		// Returns an ad request with custom ad targeting.
		private AdRequest createAdRequest()
		{
				// Each load gets a new request built through the chained builder: test devices, a
				// keyword, targeting fields and one extra key-value pair.
				return new AdRequest.Builder()
						.AddTestDevice(AdRequest.TestDeviceSimulator)
						.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
						.AddKeyword("game")
						.SetGender(Gender.Male)
						.SetBirthday(new DateTime(1985, 1, 1))
						.TagForChildDirectedTreatment(false)
						.AddExtra("color_bg", "9B30FF")
						.Build();
		}
		private void ShowInterstitial()
		{
				if (interstitial.IsLoaded()) {
						interstitial.Show();
				} else {
						print("Interstitial is not ready yet.");
				}
		}
		#region Banner callback handlers
		/// <summary>
		/// The banner and interstitial handlers only log through print and change no state; the
		/// exit prompt is driven from Update.
		/// </summary>
		public void HandleAdLoaded(object sender, EventArgs args)
		{
				print("HandleAdLoaded event received.");
		}
		public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
		{
				print("HandleFailedToReceiveAd event received with message: " + args.Message);
		}
		public void HandleAdOpened(object sender, EventArgs args)
		{
				print("HandleAdOpened event received");
		}
		void HandleAdClosing(object sender, EventArgs args)
		{
				print("HandleAdClosing event received");
		}
		public void HandleAdClosed(object sender, EventArgs args)
		{
				print("HandleAdClosed event received");
		}
		public void HandleAdLeftApplication(object sender, EventArgs args)
		{
				print("HandleAdLeftApplication event received");
		}
		#endregion
		#region Interstitial callback handlers
		public void HandleInterstitialLoaded(object sender, EventArgs args)
		{
				print("HandleInterstitialLoaded event received.");
		}
		public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
		{
				print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
		}
		public void HandleInterstitialOpened(object sender, EventArgs args)
		{
				print("HandleInterstitialOpened event received");
		}
		void HandleInterstitialClosing(object sender, EventArgs args)
		{
				print("HandleInterstitialClosing event received");
		}
		public void HandleInterstitialClosed(object sender, EventArgs args)
		{
				print("HandleInterstitialClosed event received");
		}
		public void HandleInterstitialLeftApplication(object sender, EventArgs args)
		{
				print("HandleInterstitialLeftApplication event received");
		}
		#endregion
		// Update is called once per frame
		void Update () {
				// This runs only once, on the first frame the interstitial is ready; after that,
				// loaded ads wait for Escape or Global.ads.
				if (addCount && interstitial.IsLoaded ()) {
						ShowInterstitial ();
						RequestInterstitial ();
						addCount = false;
				}
				
				// Every branch sets showExitDialog, whether or not an interstitial was ready.
				if (Input.GetKeyDown (KeyCode.Escape))
				{
						if(interstitial.IsLoaded ()){
								ShowInterstitial ();
								// The handler attaches to the ad being shown; the next line
								// replaces the field, so the new ad does not get this handler.
								interstitial.AdClosed += (object sender, EventArgs args) =>{
										showExitDialog = true;
								};
								RequestInterstitial ();
						
								
								showExitDialog = true;
						}else{
								showExitDialog = true;
						}
				}
				
				if (Global.ads) {
						if (interstitial.IsLoaded ()) {
								ShowInterstitial ();
								interstitial.AdClosed += (object sender, EventArgs args) =>{
										showExitDialog = true;
								};						
								RequestInterstitial ();
								
								showExitDialog = true;
						} else {
								showExitDialog = true;
						}
						// Clearing the flag makes one Global.ads request produce one attempt.
						Global.ads = false;
				}
		}

		void OnGUI(){
				if (showExitDialog) {
						// Two buttons side by side at 45% of the height: the left one spans 0.1 to
						// 0.45 of the width and quits, and the right one spans 0.55 to 0.9 and
						// hides the prompt.
						if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.45f,Screen.width*0.35f,Screen.height*0.1f), string.Empty, Exit_dialog_box.customStyles[0])){
								Application.Quit();
						}
						if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.45f,Screen.width*0.35f,Screen.height*0.1f), string.Empty, Exit_dialog_box.customStyles[1])){
								showExitDialog = false;
						}
				}
		}
}
