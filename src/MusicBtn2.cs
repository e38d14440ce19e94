/*
 * Unmute-music toggle that saves MusicPref 0, restarts the background track and swaps back to the
 * music-on icon.
 */
using UnityEngine;

public class MusicBtn2 : MonoBehaviour {

	public GameObject music1;
	public GameObject music2;
	public GameObject BakGround;
	

	void OnMouseDown()
	{
		PlayerPrefs.SetInt("MusicPref",0);
		PlayerPrefs.Save();

				
		BakGround.audio.Play ();

		music1.SetActive(true);
		music2.SetActive(false);
		
	}
}
