/*
 * Hides all four hand objects at startup, then each frame activates one of them according to the
 * saved "set" value; nothing here hides a hand again.
 */
using UnityEngine;

public class Hands : MonoBehaviour {
public GameObject ChangeHand1;
public GameObject ChangeHand2;
public GameObject ChangeHand3;
public GameObject ChangeHand4;

	// Use this for initialization
	void Start () {
		ChangeHand1.SetActive (false);
		ChangeHand2.SetActive (false);
		ChangeHand3.SetActive (false);
		ChangeHand4.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		// Values 1, 3 and 4 all map to ChangeHand2; a missing key reads as 0 and leaves every hand
		// hidden.
		if (PlayerPrefs.GetInt("set") == 1) {
						ChangeHand2.SetActive (true);
				}
		else if(PlayerPrefs.GetInt("set") == 2){
			ChangeHand3.SetActive (true);
				}
		 else if(PlayerPrefs.GetInt("set") == 3){
			ChangeHand2.SetActive (true);
		}
		 else if(PlayerPrefs.GetInt("set") == 4){
			ChangeHand2.SetActive (true);
		}
		 else if(PlayerPrefs.GetInt("set") == 5){
			ChangeHand4.SetActive (true);
		}
		 else if(PlayerPrefs.GetInt("set") == 6){
			ChangeHand1.SetActive (true);
		}
	}
}
