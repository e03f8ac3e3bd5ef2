/*
 * Runs the levels that Program.SetUp registers through Engine one frame at a time and checks what
 * each frame prints and draws. Start resets the statics that outlive a test and loads a level.
 * Frame then sets that frame's key and tap, runs Engine.Frame and returns only the text printed
 * during it. A level asked for in a frame loads at that frame's end, so Engine.level already shows
 * it right after the call.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts, Global and the engine share statics: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Runs the levels as the example sets them up, frame by frame, and reads what they print and draw.
/// </summary>
public class AppTests {

	StringWriter output = new StringWriter ();

	/// <summary>
	/// SetUp registers fresh factories, so Load builds new behaviours, and Start runs again on the
	/// next frame.
	/// </summary>
	MonoBehaviour[] Start (int level){
		Program.SetUp ();
		Console.SetOut (output);
		Global.ads = false;
		admob_ads.showExitDialog = false;
		Engine.quit = false;
		Engine.Load (level);
		return Engine.scene;
	}

	string Frame (KeyCode? key = null, (float, float)? tap = null){
		// Clearing first keeps each return value to a single frame, so Contains and Equal see
		// nothing left over from earlier frames.
		output.GetStringBuilder ().Clear ();
		Engine.key = key;
		Engine.tap = tap;
		Engine.Frame ();
		return output.ToString ();
	}

	bool Drawn (string style){
		return Engine.drawn.Any (drawn => drawn.style?.name == style);
	}

	[Theory]
	[InlineData (1, 170, 1130, "dramsSkin 9", "Humsafar", "/4682656163001/Humsafars")]
	[InlineData (2, 540, 800, "showsking 7", "balveer", "/4645657703001/Baalveer")]
	public void TileTapHandsPosterAndPageToPlayer (int menu, float x, float y, string tile, string poster, string page){
		Start (menu);
		Frame (tap: (356, 100));
		Assert.Equal (menu, Engine.level);
		Frame (tap: (x, y));
		// Single also proves that exactly one drawn rectangle holds the tap point.
		Assert.Equal (tile, Engine.drawn.Single (drawn => drawn.rect.x <= x && x < drawn.rect.x + drawn.rect.width
			&& drawn.rect.y <= y && y < drawn.rect.y + drawn.rect.height).style.name);
		Assert.Equal (5, Engine.level);
		Assert.Equal (poster, Global.globalTexture.name);
		Assert.EndsWith (page, Global.PlayerSceneUrl);
	}

	[Fact]
	public void PlayerShowsLoadingThenPlayOpensPage (){
		Start (1);
		Frame (tap: (170, 1130));
		// With the tap frame, 499 frames have passed before the next tap.
		for (int frame = 1; frame < 499; frame++){
			Frame ();
		}
		Assert.DoesNotContain ("Opening URL", Frame (tap: (540, 960)));
		Assert.Contains (Engine.drawn, drawn => drawn.texture == Global.globalTexture && drawn.rect.width == Screen.width && drawn.rect.height == Screen.height);
		Assert.True (Drawn ("buttonSkin 0"));
		Assert.Contains ("Opening URL " + Global.PlayerSceneUrl, Frame (tap: (540, 960)));
		Assert.True (Drawn ("buttonSkin 1"));
	}

	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (5)]
	public void BackKeyLoadsMenu (int level){
		Start (level);
		// The first frame runs Start, so Escape arrives in the second frame. Level 1 loads at the
		// end of that frame, which is why its message is in the returned text.
		Frame ();
		Assert.Contains ("Level 1 loaded.", Frame (KeyCode.Escape));
	}

	[Fact]
	public void StartShowsBannerAndFirstInterstitial (){
		Start (1);
		// Lines starting with "Ad " are LocalAdClient's request reports. Filtering them out leaves
		// the handler and show lines, whose order is checked.
		string start = Frame ();
		Assert.Contains ("keywords: game; gender: Male", start);
		Assert.Equal (new[] {
			"HandleAdLoaded event received.",
			"Banner banner-unit (320x50) shown at the Bottom.",
			"HandleInterstitialLoaded event received.",
			"Interstitial interstitial-unit shown.",
			"HandleInterstitialOpened event received",
			"HandleInterstitialClosing event received",
			"HandleInterstitialClosed event received",
			"HandleInterstitialLoaded event received.",
		}, start.Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Where (line => !line.StartsWith ("Ad ")));
	}

	[Fact]
	public void BannerWithoutUnitFailsToLoad (){
		// An empty ID makes LocalAdClient.LoadAd fire AdFailedToLoad and never set loaded, so
		// ShowBannerView prints nothing.
		Start (1).OfType<admob_ads> ().First ().admob_banner_key = "";
		string start = Frame ();
		Assert.Contains ("HandleFailedToReceiveAd event received with message: No ad unit ID was given.", start);
		Assert.DoesNotContain ("HandleAdLoaded", start);
		Assert.DoesNotContain (" shown at the ", start);
	}

	[Fact]
	public void BackKeyShowsLoadedInterstitial (){
		Start (1);
		Frame ();
		Assert.Contains ("HandleInterstitialOpened", Frame (KeyCode.Escape));
		Assert.True (admob_ads.showExitDialog);
	}

	[Theory]
	[InlineData ("unit", 1)]
	[InlineData ("", 0)]
	public void GlobalAdsTriesOneInterstitial (string key, int shown){
		Start (1).OfType<admob_ads> ().First ().admob_Intertial_key = key;
		Frame ();
		for (int request = 0; request < 2; request++){
			Global.ads = true;
			// Splitting on the text gives one more piece than its count. For example, two pieces
			// means it was printed once.
			Assert.Equal (shown, Frame ().Split ("HandleInterstitialOpened").Length - 1);
			Assert.False (Global.ads);
			Assert.True (admob_ads.showExitDialog);
		}
	}

	[Fact]
	public void ExitDialogStaysOrQuits (){
		Start (1);
		Frame ();
		Frame (KeyCode.Escape);
		Frame ();
		Assert.True (Drawn ("Exit_dialog_box 0") && Drawn ("Exit_dialog_box 1"));
		Frame (tap: (780, 900));
		Assert.False (admob_ads.showExitDialog);
		Assert.Equal (1, Engine.level);
		Frame ();
		Assert.False (Drawn ("Exit_dialog_box 0") || Drawn ("Exit_dialog_box 1"));
		Frame (KeyCode.Escape);
		// Application.Quit prints this line and sets Engine.quit.
		Assert.Contains ("The app quits.", Frame (tap: (300, 900)));
	}
}
