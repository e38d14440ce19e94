/*
 * Final next button. A press swaps to the pressed sprite, stops the background audio, starts the
 * final music when MusicPref is 0 and hides the glitter. Release restores the sprite and shows the
 * final scene, particles and return button, plus the rate dialog unless a rating was already
 * saved.
 */
using UnityEngine;

public class next_to_final : MonoBehaviour {

		public Sprite ChangeTexture;
		public Sprite ChangeTexture2;

		public GameObject finalScene_obj;
		public GameObject gliters;
		public GameObject final_Partilces;

		public GameObject rate_Us;
		public GameObject gotoCS;

		public GameObject obj1;
		public GameObject obj2;
		public GameObject bakground;
		public GameObject final_sound;
		public GameObject transprnt_image;

		void OnMouseDown()
		{
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						audio.Play ();
				}
				// The background audio stops whatever MusicPref holds.
				bakground.audio.Stop ();

				if (PlayerPrefs.GetInt ("MusicPref") == 0) {
						final_sound.SetActive (true);
						final_sound.audio.Play ();
				}
		
				GetComponent<SpriteRenderer> ().sprite = ChangeTexture2;
				gliters.SetActive (false);
				transprnt_image.SetActive (true);
		}
		
		void OnMouseUp()
		{
				GetComponent<SpriteRenderer> ().sprite = ChangeTexture;
				finalScene_obj.SetActive (true);
		final_Partilces.SetActive (true);
				if (PlayerPrefs.GetInt ("RateDiagPref") != 1) {
						rate_Us.SetActive (true);
				}
				obj1.transform.position = obj2.transform.position;
		gotoCS.SetActive (true);
		// An interstitial ad shows unless showAds was stored as 1.
		if(PlayerPrefs.GetInt("showAds")!=1){
		HZInterstitialAd.show(string.Empty);
		}
		}
	
}
