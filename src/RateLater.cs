/*
 * Press plays the click and shows the pressed sprite. Release restores it and hides the rate
 * dialog, its backdrop and both buttons, but unlike LikeRate it saves no RatePref.
 */
using UnityEngine;

public class RateLater : MonoBehaviour {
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
	}
	
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
		
		rateUS.SetActive(false);
		transparentImage.SetActive(false);
        like.SetActive(false);
        later.SetActive(false);
		
		
	}
}
