/*
 * Plays its sound on any 3D trigger entry when SoundPref is 0.
 */
using UnityEngine;

public class mask_sound : MonoBehaviour {
		void OnTriggerEnter(Collider other){
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						audio.Play ();
				}
				
				Debug.Log ("ooo");
		}
	
}
