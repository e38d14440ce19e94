// Does the host's part for the first scene, MainMenu: builds its objects with the game's scripts,
// runs a frame, clicks Play, runs a frame, and prints where the game went.
using UnityEngine;

static class Program
{
	/// <summary>
	/// Every object gets a SpriteRenderer and an AudioSource because the scripts swap sprites and
	/// call audio.Play; without an AudioSource, audio is null, the call throws, and Engine.Call
	/// only logs it.
	/// </summary>
	static GameObject Button(string name)
	{
		var g = new GameObject(name);
		g.AddComponent<SpriteRenderer>();
		g.AddComponent<AudioSource>();
		return g;
	}

	static void Main()
	{
		// AddComponent runs MainMenu's Awake and OnEnable at once, before the fields below are
		// set; its Start waits for the first Engine.Frame, when all of them are in place.
		var menuObject = Button("MainMenu");
		var menu = menuObject.AddComponent<MainMenu>();
		menu.music1 = Button("music1");
		menu.music2 = Button("music2");
		menu.sound1 = Button("sound1");
		menu.sound2 = Button("sound2");
		menu.exit = Button("exitDialog");
		menu.TransparentBackground = Button("TransparentBackground");

		// Each toggle of a pair is given both buttons of the pair, so either one can hide itself
		// and show the other.
		var musicOff = menu.music1.AddComponent<MusicBtn>();
		musicOff.music1 = menu.music1;
		musicOff.music2 = menu.music2;
		musicOff.BakGround = menuObject;
		var musicOn = menu.music2.AddComponent<MusicBtn2>();
		musicOn.music1 = menu.music1;
		musicOn.music2 = menu.music2;
		musicOn.BakGround = menuObject;
		var soundOff = menu.sound1.AddComponent<SounDBtn>();
		soundOff.sound1 = menu.sound1;
		soundOff.sound2 = menu.sound2;
		var soundOn = menu.sound2.AddComponent<SoundBtn2>();
		soundOn.sound1 = menu.sound1;
		soundOn.sound2 = menu.sound2;

		var exit = Button("Exit").AddComponent<Exit>();
		exit.exitDialog = menu.exit;
		exit.TransparentBackground = menu.TransparentBackground;
		var no = Button("No").AddComponent<exitNo>();
		no.exitDailog = menu.exit;
		no.TransparentBackground = menu.TransparentBackground;
		Button("Yes").AddComponent<exitYes>().exitDailog = menu.exit;

		menu.removeAds = Button("RemoveAds");
		menu.removeAds.AddComponent<RemoveAds>().removeAds = menu.removeAds;
		var play = Button("Play");
		play.AddComponent<PlayBtn>();

		// The first frame runs Start on every behaviour added so far, then Update.
		Engine.Frame(0.02f);
		play.SendMessage("OnMouseDown");
		play.SendMessage("OnMouseUp");
		// A level asked for on release loads only at the end of a frame, so a second frame is
		// needed before the name changes.
		Engine.Frame(0.02f);

		Debug.Log("Loaded level: " + Application.loadedLevelName);
		// GetInt gives 0 for an unset key; the prefs file is read on first use, so values saved by
		// an earlier run show here.
		Debug.Log("SoundPref: " + PlayerPrefs.GetInt("SoundPref") + ", MusicPref: " + PlayerPrefs.GetInt("MusicPref"));
	}
}
