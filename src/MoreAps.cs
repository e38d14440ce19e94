/*
 * Gated on MainMenu.ExitInt being 1: press plays the click and shows the pressed sprite, and
 * release restores it and opens a store search.
 */
using UnityEngine;

public class MoreAps : MonoBehaviour {

	public  Sprite ChangeTexture;
	public  Sprite ChangeTexture2;


	void OnMouseDown()
	{
		if (MainMenu.ExitInt == 1) 
		{
			
			if (PlayerPrefs.GetInt ("SoundPref") == 0)
				audio.Play ();
			GetComponent<SpriteRenderer> ().sprite = ChangeTexture2;
		}
	}
	
	void OnMouseUp()
	{
		if (MainMenu.ExitInt == 1) 
		{
			GetComponent<SpriteRenderer> ().sprite = ChangeTexture;
			
			Application.OpenURL ("market://search?q=pub:Example Publisher");
			
		}
	}
}
