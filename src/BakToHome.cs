/*
 * Press shows the pressed sprite and plays the click when SoundPref is 0; release restores the
 * sprite and then loads the GP4 scene.
 */
using UnityEngine;

public class BakToHome : MonoBehaviour {
	    
	public Sprite ChangeTexture;
    public Sprite ChangeTexture2;
	
	void OnMouseDown() {
				
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();

        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
		
	}

	void OnMouseUp()
	{
        GetComponent<SpriteRenderer>().sprite = ChangeTexture;
        Application.LoadLevel("GP4");
	}

}
