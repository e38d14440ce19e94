/*
 * Copy for the fourth nail: a "bak"-tagged entry sets its two static flags to 1.
 */
using UnityEngine;

public class Nail_Colision_Script4 : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "bak"){
			NailShine_Chek4=1;
			nail_Chek4=1;
		}
	}

	public static int NailShine_Chek4;
	public static int nail_Chek4;
}
