/*
 * Opens the exit dialog and its backdrop, setting MainMenu.ExitInt to 0 so gated menu buttons
 * ignore clicks meanwhile; shows an interstitial unless ads were removed.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	public GameObject exitDialog;
	public GameObject TransparentBackground;

	void OnMouseDown(){

		MainMenu.ExitInt = 0;
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();

		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;

		exitDialog.SetActive (true);
		TransparentBackground.SetActive (true);

		if (PlayerPrefs.GetInt ("showAds") != 1) 
		{
			AdMob.showInterstitial();
		}


		
	}
	
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
	}
}
