/*
 * The exit dialog's confirm button: click sound on press, application quit on release.
 */
using UnityEngine;

public class exitYes : MonoBehaviour {



	public GameObject exitDailog;


	void OnMouseDown(){
		
		
		
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();
	}
	
	void OnMouseUp(){

		Application.Quit ();

	}

	
}
