/*
 * Shows the character picked earlier by choosing one of six sprites from the stored "set" value
 * when the object starts.
 */
using UnityEngine;

public class final_characters : MonoBehaviour {
		public Sprite ch1;
		public Sprite ch2;
		public Sprite ch3;
		public Sprite ch4;
		public Sprite ch5;
		public Sprite ch6;
		
	// Use this for initialization
	void Start () {
				
				// A value outside 1 to 6, including the 0 GetInt returns for a key never saved,
				// matches no branch and keeps the sprite placed in the scene.
				if(PlayerPrefs.GetInt("set")==1){
						GetComponent<SpriteRenderer>().sprite = ch1;
				}
				if(PlayerPrefs.GetInt("set")==2){
						GetComponent<SpriteRenderer>().sprite = ch2;
				}
				if(PlayerPrefs.GetInt("set")==3){
						GetComponent<SpriteRenderer>().sprite = ch3;
				}
				if(PlayerPrefs.GetInt("set")==4){
						GetComponent<SpriteRenderer>().sprite = ch4;
				}
				if(PlayerPrefs.GetInt("set")==5){
						GetComponent<SpriteRenderer>().sprite = ch5;
				}
				if(PlayerPrefs.GetInt("set")==6){
						GetComponent<SpriteRenderer>().sprite = ch6;
				}
		}
	
	// Update is called once per frame
	void Update () {
		
	}
}
