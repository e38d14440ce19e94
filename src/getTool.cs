/*
 * A release sets GelToolChek and shampoo_chek, which gp2 polls, shows the gel animation tool and
 * hides the shower gel; a press only plays the sound.
 */
using UnityEngine;

public class getTool : MonoBehaviour {

public GameObject gelAnimationTool;

	public GameObject showerGel;

public static int GelToolChek;
	public static int shampoo_chek;

	
	void  OnMouseDown (){
		if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play ();}

		}

	void OnMouseUp(){
	GelToolChek=1;
		gelAnimationTool.SetActive(true);
	showerGel.SetActive(false);
				shampoo_chek=1;
		}
}
