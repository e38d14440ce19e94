using UnityEngine;

public class CreamTool : MonoBehaviour {

	/// <summary>
	/// Set to 1 on release; Press_Cream applies the cream only once it is 1.
	/// </summary>
	public static int creamChek;

	void OnMouseDown () 
	{
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			audio.Play ();
		}
	}

	void OnMouseUp()
	{
		creamChek = 1;
	}
}
