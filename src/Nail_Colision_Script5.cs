/*
 * Copy for the fifth nail: a "bak"-tagged entry sets its two static flags to 1.
 */
using UnityEngine;

public class Nail_Colision_Script5 : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "bak"){
			NailShine_Chek5=1;
			nail_Chek5=1;
		}
	}

	public static int NailShine_Chek5;
	public static int nail_Chek5;
}
