/*
 * Works like the other hair triggers but with its own static flags: a "rub"-tagged entry hides the
 * tweezer, shows the tray and Twiser_Objects, and plays hairSound.
 */
using UnityEngine;

public class HairCollision3 : MonoBehaviour {
	
	public GameObject HAir_Tray;
	public GameObject twizer;
	
	public static int Twizer_Hair_Colision_Chek;
	
	public GameObject Twiser_Objects;
	
	public static int Hair_Animation_Chek;
	
	float seconds=2;
	
	public GameObject hairSound;
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "rub"){
			Debug.Log ("HAir");
			HAir_Tray.SetActive(true);
			twizer.SetActive(false);
			Twizer_Hair_Colision_Chek=1;
			
			Twiser_Objects.SetActive(true);
			Hair_Animation_Chek=1;
			
			hairSound.audio.Play ();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Hair_Animation_Chek==1){
			
			// The timer counts down by frame time, so the animation starts about two seconds after
			// entry at any frame rate.
			seconds-=1 * Time.deltaTime;
			
			if(seconds <=0){
				gameObject.animation.Play ();
				Hair_Animation_Chek=0;
				seconds=2;
				
				
			}
			
		}
	}
}
