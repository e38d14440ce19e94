/*
 * On press, plays the click, saves RatePref as 1 so the rating is remembered, and opens the store
 * listing; on release, hides the rate dialog, its backdrop and both buttons.
 */
using UnityEngine;

public class LikeRate : MonoBehaviour {
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;
	public GameObject rateUS;
	public GameObject transparentImage;
	public GameObject like;
	public GameObject later;
	
	void OnMouseDown(){
			if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();

		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
		PlayerPrefs.SetInt("RatePref",1);
		PlayerPrefs.Save();
		Application.OpenURL("market://details?id=com.example.school.bus.mechanic");
	}
	
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		rateUS.SetActive(false);
		transparentImage.SetActive(false);
		like.SetActive(false);
		later.SetActive(false);
		
	}
}
