using UnityEngine;
using Xunit;

public class MainMenuTests : Scene
{
	[Fact]
	public void StartKeepsMusicOffAndPlayLoadsSelectionOnlyWithNoExitDialog()
	{
		// MusicPref 1 is saved before the menu starts; Start must then keep the menu silent and
		// show music2 in place of music1.
		PlayerPrefs.SetInt("MusicPref", 1);
		PlayerPrefs.Save();
		var menu = Add<MainMenu>();
		var play = Add<PlayBtn>();
		Engine.Frame(0);
		Assert.False(Playing(menu));
		Assert.False(menu.music1.activeSelf);
		Assert.True(menu.music2.activeSelf);
		// With ExitInt 0 a Play click changes nothing; only 1 lets it load CharacterSelection at
		// the end of the next frame.
		MainMenu.ExitInt = 0;
		Click(play);
		Engine.Frame(0);
		Assert.Null(Level);
		MainMenu.ExitInt = 1;
		Click(play);
		Engine.Frame(0);
		Assert.Equal("CharacterSelection", Level);
	}

	[Fact]
	public void StartWithAdsRemovedHidesTheButtonShowsNoAdAndLetsPlayLoadSelection()
	{
		// showAds 1 means ads were removed: Start must hide the button, ask for no interstitial
		// and set ExitInt to 1.
		PlayerPrefs.SetInt("showAds", 1);
		var menu = Add<MainMenu>();
		var remove = Obj("RemoveAds").AddComponent<RemoveAds>();
		remove.removeAds = menu.removeAds = remove.gameObject;
		Engine.Frame(0);
		Assert.False(remove.gameObject.activeSelf);
		Assert.DoesNotContain("AdNetworkID_Android.showLeadBoltInterstitial", Engine.Asked);
		Assert.Equal(1, MainMenu.ExitInt);
		Assert.False(menu.exit.activeSelf);
		Click(Add<PlayBtn>());
		Engine.Frame(0);
		Assert.Equal("CharacterSelection", Level);
	}

	[Fact]
	public void MusicTogglesSaveThePreferenceAndSwitchTheBackgroundMusic()
	{
		var off = Add<MusicBtn>();
		var on = Add<MusicBtn2>();
		on.BakGround = off.BakGround;
		on.music1 = off.music1;
		on.music2 = off.music2;
		// The music plays first so the off toggle can be seen to stop it.
		off.BakGround.audio.Play();
		Down(off);
		Assert.Equal(1, PlayerPrefs.GetInt("MusicPref"));
		Assert.False(Playing(off.BakGround));
		Assert.True(Playing(off));
		Assert.False(off.music1.activeSelf);
		Assert.True(off.music2.activeSelf);
		// A Mat_Bg_Script started while MusicPref is 1 stays silent; the one started after the on
		// toggle sets 0 plays.
		var quiet = Add<Mat_Bg_Script>();
		Engine.Frame(0);
		Assert.False(Playing(quiet));
		Down(on);
		Assert.Equal(0, PlayerPrefs.GetInt("MusicPref"));
		Assert.True(Playing(off.BakGround));
		Assert.True(off.music1.activeSelf);
		Assert.False(off.music2.activeSelf);
		var loud = Add<Mat_Bg_Script>();
		Engine.Frame(0);
		Assert.True(Playing(loud));
	}

	[Fact]
	public void SoundTogglesGateTheButtonSounds()
	{
		var off = Add<SounDBtn>();
		var on = Add<SoundBtn2>();
		on.sound1 = off.sound1;
		on.sound2 = off.sound2;
		var play = Add<PlayBtn>();
		MainMenu.ExitInt = 1;
		Down(off);
		Assert.Equal(1, PlayerPrefs.GetInt("SoundPref"));
		Assert.False(off.sound1.activeSelf);
		Assert.True(off.sound2.activeSelf);
		// With SoundPref 1 the press makes no sound; after the on toggle stores 0 it does.
		Down(play);
		Assert.False(Playing(play));
		Down(on);
		Assert.Equal(0, PlayerPrefs.GetInt("SoundPref"));
		Assert.True(off.sound1.activeSelf);
		Assert.False(off.sound2.activeSelf);
		Down(play);
		Assert.True(Playing(play));
	}

	[Fact]
	public void ExitDialogBlocksTheMenuButtonsUntilNoAndYesQuits()
	{
		var exit = Add<Exit>();
		var no = Add<exitNo>();
		no.exitDailog = exit.exitDialog;
		no.TransparentBackground = exit.TransparentBackground;
		Hide(exit.exitDialog, exit.TransparentBackground);
		MainMenu.ExitInt = 1;
		Down(exit);
		Assert.Equal(0, MainMenu.ExitInt);
		Assert.True(exit.exitDialog.activeSelf && exit.TransparentBackground.activeSelf);
		Assert.Same(exit.ChangeTexture2, SpriteOf(exit));
		Up(exit);
		Assert.Same(exit.ChangeTexture, SpriteOf(exit));
		// With the dialog open, ExitInt is 0, so these three clicks load no level and add no
		// request.
		Click(Add<PlayBtn>());
		Click(Add<MoreAps>());
		Click(Add<Feedback>());
		Engine.Frame(0);
		Assert.Null(Level);
		Assert.Equal(new[] { "AdMob.showInterstitial" }, Engine.Asked);
		Down(no);
		Assert.Equal(1, MainMenu.ExitInt);
		Up(no);
		Assert.False(exit.exitDialog.activeSelf || exit.TransparentBackground.activeSelf);
		PlayerPrefs.SetInt("showAds", 1);
		// With showAds 1 this Exit press asks for no further ad, so Yes adds just the Quit.
		Down(exit);
		Up(Add<exitYes>());
		Assert.Equal(new[] { "AdMob.showInterstitial", "Application.Quit" }, Engine.Asked);
	}

	[Fact]
	public void MoreAppsOpensTheStoreSearchOnRelease()
	{
		var more = Add<MoreAps>();
		MainMenu.ExitInt = 1;
		Down(more);
		Assert.Same(more.ChangeTexture2, SpriteOf(more));
		Up(more);
		Assert.Same(more.ChangeTexture, SpriteOf(more));
		// Assert.Single shows the press records nothing and the URL opens once, on release.
		Assert.Equal("Application.OpenURL market://search?q=pub:Example Publisher", Assert.Single(Engine.Asked));
	}

	[Fact]
	public void FeedbackSendsTheMailThroughTheJavaSide()
	{
		MainMenu.ExitInt = 1;
		Click(Add<Feedback>());
		// The recorded call lists the subject, package, version and address constants in that
		// order.
		Assert.Equal("com.oas.emailcompose.EmailActivity.sendEmail(" + AdNetworkID_Android.EMAIL_SUBJECT + ", " + AdNetworkID_Android.PACKAGE_NAME
			+ ", " + AdNetworkID_Android.EMAIL_VERSION + ", " + AdNetworkID_Android.EMAIL_ID + ")", Engine.Asked[^1]);
	}

	[Fact]
	public void RemoveAdsTakesEffectOnlyOnceTheStoreSaysItIsPaid()
	{
		var menu = Add<MainMenu>();
		var remove = Add<RemoveAds>();
		remove.removeAds = menu.removeAds = remove.gameObject;
		Frames(2);
		Down(remove);
		Assert.Contains("GoogleIAB.purchaseProduct " + AdNetworkID_Android.PACKAGE_NAME + ".removeads", Engine.Asked);
		Assert.Equal(0, PlayerPrefs.GetInt("showAds"));
		Assert.True(remove.gameObject.activeSelf);
		// Once paid, the next press raises purchaseSucceededEvent at once, which saves showAds 1,
		// hides the button and stops AdMob.
		GoogleIAB.testSetPaid(AdNetworkID_Android.PACKAGE_NAME + ".removeads");
		Down(remove);
		Assert.Equal(1, PlayerPrefs.GetInt("showAds"));
		Assert.False(remove.gameObject.activeSelf);
		Assert.Contains("AdMob.stopAdMob", Engine.Asked);
		// Shown again by hand, the button must be hidden once more by the next frame while showAds
		// is 1.
		remove.gameObject.SetActive(true);
		Engine.Frame(0);
		Assert.False(remove.gameObject.activeSelf);
		var store = remove.GetComponent<StoreScript>();
		// NotReachable gives false; carrier data counts as connected.
		Application.internetReachability = NetworkReachability.NotReachable;
		Assert.False(store.isInternetConnected());
		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		Assert.True(store.isInternetConnected());
	}

	[Fact]
	public void RatingChoicesCloseThePromptAndStartTheTyres()
	{
		var rate = Add<LikeRate>();
		var later = Add<RateLater>();
		var notNow = Add<Likelater>();
		var now = Add<likeNow>();
		var tyre = Add<RotateTyres>();
		Engine.Frame(0);
		// The tyre must not turn before a rating choice is made.
		Assert.Equal(0, tyre.transform.eulerAngles.z);
		Down(rate);
		Assert.Equal(1, PlayerPrefs.GetInt("RatePref"));
		Assert.Contains("Application.OpenURL market://details?id=com.example.school.bus.mechanic", Engine.Asked);
		Up(rate);
		Assert.DoesNotContain(Fields(rate), g => g.activeSelf);
		Up(later);
		Assert.DoesNotContain(Fields(later), g => g.activeSelf);
		Click(notNow);
		Assert.DoesNotContain(Fields(notNow), g => g.activeSelf);
		Engine.Frame(0);
		// Each frame after a choice turns the tyre by -5 on z: -5 after this frame, -10 after the
		// next.
		Assert.Equal(-5, tyre.transform.eulerAngles.z);
		Click(now);
		Assert.Equal(1, PlayerPrefs.GetInt("RateDiagPref"));
		Assert.Equal(1, likeNow.likeTyreRotate);
		Assert.Contains("Application.OpenURL market://details?id=YOUR_APP_ID", Engine.Asked);
		Assert.DoesNotContain(Fields(now), g => g.activeSelf);
		Engine.Frame(0);
		Assert.Equal(-10, tyre.transform.eulerAngles.z);
	}
}
