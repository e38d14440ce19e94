/*
 * Tray trigger that collects plucked hairs. Each hair tag (air, dor, flor) hides its twizer,
 * re-shows the tweezer tool with its animation stopped, snaps obj1 to obj2, removes that hair's
 * collision component and sets its static flag for gp3. Contact with a tyr10-tagged collider sets
 * tray_colided, which gp3 uses to show the scrubber.
 */
using UnityEngine;

public class trayCollision : MonoBehaviour {
	public GameObject twizer1;
		public GameObject twizer2;
		public GameObject twizer3;

		
	public GameObject twiser_Tool1;
		
	public GameObject obj1;
	public GameObject obj2;

		public GameObject hair1;
		public GameObject hair2;		
		public GameObject hair3;

		public static int total_hair_chek1;
		public static int total_hair_chek2;
		public static int total_hair_chek3;
		public static int tray_colided;
	
		void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "air") {
						twizer1.SetActive (false);
						twiser_Tool1.SetActive (true);
						twiser_Tool1.animation.Stop();
						obj1.transform.position = obj2.transform.position;
						// The component is looked up by its type name, and Destroy removes it at
						// the end of the current update loop.
						Destroy (hair1.GetComponent("HairCollision"));
						total_hair_chek1 = 1;
		}	
                  	
		if (other.gameObject.tag == "dor") {
						twizer1.SetActive (false);
						twiser_Tool1.SetActive (true);
			twiser_Tool1.animation.Stop();
						twizer2.SetActive (false);
						obj1.transform.position = obj2.transform.position;
						Destroy (hair2.GetComponent("HairCollision2"));
						total_hair_chek2 = 1;
		}
		if (other.gameObject.tag == "flor") {
						twizer1.SetActive (false);
						twiser_Tool1.SetActive (true);
						twiser_Tool1.animation.Stop();
						twizer3.SetActive (false);
						obj1.transform.position = obj2.transform.position;
						Destroy (hair3.GetComponent("HairCollision3"));
						total_hair_chek3 = 1;
		}
		
		if (other.gameObject.tag == "tyr10") {
						Debug.Log ("soh");
						tray_colided = 1;
		}
}
	
}
