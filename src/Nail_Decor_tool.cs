/*
 * Switches from the polish tools to the decor tools. A press plays a sound when SoundPref is 0,
 * and release swaps which group is active.
 */
using UnityEngine;

public class nail_Decor_Tool : MonoBehaviour {

	public GameObject nail_polish_Tools_Objs;
	public GameObject nail_decor_Tools_Objs;
	public GameObject obj1;
	public GameObject obj2;

	void OnMouseDown () 
	{
		if (PlayerPrefs.GetInt ("SoundPref") == 0) {
			audio.Play ();
		}
		obj1.transform.position = obj2.transform.position;
	}
	
	void OnMouseUp()
		{
				// obj1 is snapped to obj2 on both press and release.
				obj1.transform.position = obj2.transform.position;
				nail_polish_Tools_Objs.SetActive (false);
				nail_decor_Tools_Objs.SetActive (true);
		}
	
}
