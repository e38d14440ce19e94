/*
 * A press plays the click sound when SoundPref is 0, shows the pressed sprite, saves
 * simpleCarSetMat under "mat", which gp2 reads to choose its backdrop, and loads GP2.
 */
using UnityEngine;

public class Mats_Btn : MonoBehaviour {
public int simpleCarSetMat;
public Sprite ChangeTexture;
public Sprite ChangeTexture2;

		void  OnMouseDown (){
		if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play ();
			}
		Application.LoadLevel("GP2"); 
		Debug.Log("kk");
			GetComponent<SpriteRenderer>().sprite=ChangeTexture2;
PlayerPrefs.SetInt("mat",simpleCarSetMat);
PlayerPrefs.Save();
		}

		void OnMouseUp()
		{
		GetComponent<SpriteRenderer>().sprite=ChangeTexture;
		}
}
