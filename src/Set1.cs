/*
 * On press, plays the click, marks isLocked when its saved key is 0 or missing, raises
 * CarSetClickEvent with its set number, then shows the pressed sprite.
 */
using UnityEngine;


public class Set1 : MonoBehaviour {

	public bool isLocked;

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;


	public event System.Action <int> CarSetClickEvent;
	/// <summary>
	/// Set per object; listeners read the key "set" plus this number.
	/// </summary>
	public int simpleCarSet = 1;

	void OnMouseDown(){
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();
		if (PlayerPrefs.GetInt("set"+simpleCarSet , 0) == 0)
        {
            isLocked = true;
        }
		if (CarSetClickEvent != null)
		{
			CarSetClickEvent(simpleCarSet);
		}
        Debug.Log("kk");
		GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
	}
	
	void OnMouseUp(){
		GetComponent<SpriteRenderer>().sprite = ChangeTexture;
	}
}
