/*
 * The exit dialog's cancel button. Press restores ExitInt to 1 and plays the click; release hides
 * the dialog and backdrop.
 */
using UnityEngine;

public class exitNo : MonoBehaviour {
		
	public GameObject exitDailog;
	public GameObject TransparentBackground;
	

	void OnMouseDown(){
		MainMenu.ExitInt = 1;
		
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();
	}
	
	void OnMouseUp(){


		exitDailog.SetActive (false);
		TransparentBackground.SetActive (false);
	}

}
