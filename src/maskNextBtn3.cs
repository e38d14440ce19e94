/*
 * Sets mask3 to 1 when a tyr1-tagged collider enters this 2D trigger; gp3 reads the flag.
 */
using UnityEngine;

public class maskNextBtn3 : MonoBehaviour {
		public static int mask3 = 0;
		void OnMouseDown(){
				
		}
		
		void OnTriggerEnter2D(Collider2D other){
				if (other.gameObject.tag == "tyr1") {
						Debug.Log ("Robin");
						mask3 = 1;
				}
		}
		
}
