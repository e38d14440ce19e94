/*
 * Copy for the second nail: a "bak"-tagged entry sets its two static flags to 1.
 */
using UnityEngine;

public class Nail_Colision_Script2 : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "bak"){
			NailShine_Chek2=1;
			nail_Chek2=1;
			}
	}

	public static int NailShine_Chek2;
	public static int nail_Chek2;

}
