/*
 * Plays its own sound at start when SoundPref is 0 and replays its animation while hovered; a
 * click shows t1 with the tatoo sprite, plays t1's sound and sets Next_Btn_after_Tatoo.
 */
using UnityEngine;

public class Tatoo : MonoBehaviour {

public Sprite tatoo;
	public GameObject sound;
public GameObject t1;


	public static int Next_Btn_after_Tatoo;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetInt("SoundPref") == 0){
		Debug.Log ("hello");
		audio.Play ();
				}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseOver()
	{
		Debug.Log ("tatoo");

		gameObject.animation.Play (); 
	}

	void OnMouseUp()
	{
	}

	void OnMouseDown()
	{
		t1.renderer.enabled=true;
		t1.GetComponent<SpriteRenderer>().sprite=tatoo;
		t1.audio.Play ();
	
		Next_Btn_after_Tatoo = 1;
	}


}
