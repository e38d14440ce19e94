/*
 * Prepares the main menu: loads ad networks, hides remove-ads and skips the interstitial once ads
 * are removed, opens the ExitInt gate, and shows music and sound icons matching saved preferences.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	public GameObject music1;
	public GameObject music2;
	public GameObject sound2;
	public GameObject sound1;
	public GameObject exit;
	public GameObject TransparentBackground;

	/// <summary>
	/// 1 lets gated buttons respond; Exit sets 0 while its dialog is open, and exitNo restores 1.
	/// </summary>
	public static int ExitInt;

	public GameObject removeAds;
	

	// Use this for initialization
	void Start () 
	{
		AdNetworkID_Android.LoadAdNetworks ();


		if (PlayerPrefs.GetInt ("showAds") == 1) 
		{
			removeAds.SetActive (false);
		}
	

		if(PlayerPrefs.GetInt("showAds") != 1)
		{
			AdNetworkID_Android.showLeadBoltInterstitial();
		}


		ExitInt = 1;

		// Music
		if (PlayerPrefs.GetInt("MusicPref") == 0)
		{
	      audio.Play();
			music2.SetActive(false);
		}
		else
		{
			music1.SetActive(false);
			music2.SetActive(true);
		}

		// Sound

		if (PlayerPrefs.GetInt("SoundPref") == 0)
		{
			sound2.SetActive(false);
		}
		else
		{
			sound1.SetActive(false);
			sound2.SetActive(true);
		}

		exit.SetActive (false);
		TransparentBackground.SetActive (false);


	}

	void Update()
	{
		// Polled each frame because the purchase finishes asynchronously; once showAds is 1 after
		// a press, the button hides.
		if (RemoveAds.removeAdsChek == 1) 
		{
			if (PlayerPrefs.GetInt("showAds") == 1) 
			{
				removeAds.SetActive (false);
			}
		}
	}
}
