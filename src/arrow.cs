/*
 * A press plays a sound when SoundPref is 0. A release sets ArrowChek, which gp2 polls, and shows
 * WaterBubles.
 */
using UnityEngine;

public class arrow : MonoBehaviour {

public GameObject WaterBubles;
public static int ArrowChek;

void  OnMouseDown (){
	if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play ();
		
	
	}


				}

	void OnMouseUp(){
	ArrowChek=1;
		WaterBubles.SetActive(true);
		

		}
}
