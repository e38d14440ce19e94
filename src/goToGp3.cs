/*
 * A press shows the pressed sprite and, when SoundPref is 0, plays a sound; a release restores the
 * normal sprite and loads GP3.
 */
using UnityEngine;

public class goToGp3 : MonoBehaviour {
	
	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

void  OnMouseDown (){
	
	GetComponent<SpriteRenderer>().sprite=ChangeTexture2;
	if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play ();}

}

void OnMouseUp()
{
	
	GetComponent<SpriteRenderer>().sprite=ChangeTexture;
	Application.LoadLevel("GP3"); 
}
}
