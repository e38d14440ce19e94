/*
 * Sets both static nail flags to 1 when a "bak"-tagged collider enters; nothing here resets them.
 */
using UnityEngine;

public class Nail_Colision_Script : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "bak"){
			
			NailShine_Chek1=1;
			nail_Chek1=1;
		}
	}
	
	public static int NailShine_Chek1;
	public static int nail_Chek1;
}
