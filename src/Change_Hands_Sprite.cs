/*
 * At startup, sets this object's SpriteRenderer to one of four hand sprites according to the saved
 * "set" value; 1, 3 and 4 all use ChangeHand2, and any other value, including 0 for a missing key,
 * keeps the current sprite.
 */
using UnityEngine;

public class Change_Hands_Sprite : MonoBehaviour {

public Sprite ChangeHand1;
public Sprite ChangeHand2;
public Sprite ChangeHand3;
public Sprite ChangeHand4;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("set") == 1) {
						GetComponent<SpriteRenderer> ().sprite = ChangeHand2;
				}
		else if(PlayerPrefs.GetInt("set") == 2){
			GetComponent<SpriteRenderer> ().sprite = ChangeHand3;
				}
		 else if(PlayerPrefs.GetInt("set") == 3){
			GetComponent<SpriteRenderer> ().sprite = ChangeHand2;
		}
		 else if(PlayerPrefs.GetInt("set") == 4){
			GetComponent<SpriteRenderer> ().sprite = ChangeHand2;
		}
		 else if(PlayerPrefs.GetInt("set") == 5){
			GetComponent<SpriteRenderer> ().sprite = ChangeHand4;
		}
		 else if(PlayerPrefs.GetInt("set") == 6){
			GetComponent<SpriteRenderer> ().sprite = ChangeHand1;
		}
	}
}
