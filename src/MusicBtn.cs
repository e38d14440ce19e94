/*
 * Mute-music toggle that saves MusicPref 1, stops the background track, plays its click and swaps
 * to the muted icon.
 */
using UnityEngine;

public class MusicBtn : MonoBehaviour {

	public GameObject music1;
	public GameObject music2;
	public GameObject BakGround;

	void OnMouseDown()
	{
		PlayerPrefs.SetInt("MusicPref",1);
		PlayerPrefs.Save();

		BakGround.audio.Stop ();
		audio.Play ();

		music1.SetActive(false);
		music2.SetActive(true);


	}
}
