/*
 * Copy for the third nail: a "bak"-tagged entry sets its two static flags to 1.
 */
using UnityEngine;

public class Nail_Colision_Script3 : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "bak"){
			NailShine_Chek3=1;
			nail_Chek3=1;
		}
	}

	public static int NailShine_Chek3;
	public static int nail_Chek3;
}
