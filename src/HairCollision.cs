/*
 * When a "rub"-tagged collider enters, hides the tweezer, shows the hair tray and Twiser_Objects,
 * plays hairSound and sets two static flags that other scripts can read.
 */
using UnityEngine;

public class HairCollision : MonoBehaviour {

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

						}}
	
	// Update is called once per frame
	void Update () {
		// Counts down two seconds, plays the animation once, then clears the flag and restores the
		// timer so a later entry starts the delay again.
		if(Hair_Animation_Chek==1){
				
				seconds-=1 * Time.deltaTime;
			
			if(seconds <=0){
				gameObject.animation.Play ();
				Hair_Animation_Chek=0;
				seconds=2;


				}
				
			}
		}
}
