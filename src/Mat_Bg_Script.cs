using UnityEngine;

public class Mat_Bg_Script : MonoBehaviour
{
	// Use this for initialization
	void Start () 
	{
		// MusicPref 0 means music on; MusicBtn writes 1 to turn it off.
		if (PlayerPrefs.GetInt ("MusicPref") == 0) 
		{
			audio.Play();
		}
	}
}
