using UnityEngine;

/// <summary>
/// Mute-sound toggle that saves SoundPref 1, plays its own click once and swaps to the muted icon.
/// </summary>
public class SounDBtn : MonoBehaviour {

	public GameObject sound1;
	public GameObject sound2;
	

	void OnMouseDown()
	{
		PlayerPrefs.SetInt("SoundPref",1);
		PlayerPrefs.Save();

		audio.Play();

		sound1.SetActive(false);
		sound2.SetActive(true);
		
		
	}
}
