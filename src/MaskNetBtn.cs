/*
 * Sets the static mask1 flag to 1 when a "tyr1"-tagged collider enters.
 */
using UnityEngine;

public class MaskNetBtn : MonoBehaviour {
	public static int mask1;
	
	void OnMouseDown(){
		}

	
	void OnTriggerEnter2D(Collider2D other){
		if(other.gameObject.tag == "tyr1"){
			Debug.Log ("Robin");
			mask1 = 1;
			}
		}
	}
