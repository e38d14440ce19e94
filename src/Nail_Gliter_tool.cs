/*
 * On release, swaps the decor tool group for the glitter group, snapping obj1 to obj2's position
 * on both press and release.
 */
using UnityEngine;


public class nail_Gliter_Tool : MonoBehaviour {
		public GameObject nail_decor_Tools_Objs;
		public GameObject nail_gliter_Tools_Objs;
		public GameObject obj1;
		public GameObject obj2;
	void OnMouseDown () 
	{
				obj1.transform.position = obj2.transform.position;
	}
	
	void OnMouseUp()
	{
				obj1.transform.position = obj2.transform.position;
				nail_decor_Tools_Objs.SetActive (false);
				nail_gliter_Tools_Objs.SetActive (true);
	}
	
}
