using UnityEngine;

/// <summary>
/// Unmute-sound toggle that saves SoundPref 0 and swaps back to the sound-on icon.
/// </summary>
public class SoundBtn2 : MonoBehaviour {
	
	public GameObject sound1;
	public GameObject sound2;
	
	
	void OnMouseDown()
	{
		PlayerPrefs.SetInt("SoundPref",0);
		PlayerPrefs.Save();

		sound1.SetActive(true);
		sound2.SetActive(false);
		
		
	}
}
