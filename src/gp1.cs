/*
 * At start, plays music when MusicPref is 0, shows a Chartboost interstitial unless showAds is 1,
 * and hides six objects; each frame then activates the object that matches the saved "set" value.
 */
using UnityEngine;
using Chartboost;

public class gp1 : MonoBehaviour {

	public GameObject ch1;
	public GameObject ch2;
	public GameObject ch3;
	public GameObject ch4;
	public GameObject ch5;
	public GameObject ch6;

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.GetInt("MusicPref") == 0) {
				audio.Play ();
				}
		if (PlayerPrefs.GetInt("showAds") != 1)
		{
			CBBinding.showInterstitial(string.Empty);
		}
		ch1.SetActive (false);
		ch2.SetActive (false);
		ch3.SetActive (false);
		ch4.SetActive (false);
		ch5.SetActive (false);
		ch6.SetActive (false);
		}
	
	// Update is called once per frame
	void Update () {
		// Values 1 to 6 map one-to-one onto ch1 to ch6; any other value, including 0 for a missing
		// key, activates nothing, and nothing here deactivates an object.
		if (PlayerPrefs.GetInt("set") == 1) {
						ch1.SetActive (true);
				}
		if (PlayerPrefs.GetInt ("set") == 2) {
						ch2.SetActive (true);
				}
		if (PlayerPrefs.GetInt ("set") == 3) {
						ch3.SetActive (true);
				}
		if (PlayerPrefs.GetInt ("set") == 4) {
						ch4.SetActive (true);
				}
		if (PlayerPrefs.GetInt ("set") == 5) {
						ch5.SetActive (true);
				}
		if (PlayerPrefs.GetInt ("set") == 6) {
						ch6.SetActive (true);
				}
		}
}
