/*
 * Button that shows its pressed sprite, plays its click sound unless SoundPref mutes it, and loads
 * the MainMenu scene on press.
 */
using UnityEngine;

public class BackToMain : MonoBehaviour {

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

	void OnMouseDown(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
		
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			audio.Play();
		}

		Application.LoadLevel("MainMenu");
	}
	
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
	}
}
