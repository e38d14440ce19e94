/*
 * Loads character selection on click, but only while no exit dialog has set ExitInt to 0.
 */
using UnityEngine;

public class PlayBtn : MonoBehaviour
{
	void OnMouseDown()
	{
		if(MainMenu.ExitInt == 1)
		{
			if(PlayerPrefs.GetInt("SoundPref") == 0)
			audio.Play();
			Application.LoadLevel("CharacterSelection");
		}

	}
}
