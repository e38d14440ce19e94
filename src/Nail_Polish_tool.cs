/*
 * Opens the polish colour set: a press snaps obj1 to obj2 and plays a sound when SoundPref is 0,
 * and release activates nail_Polish_Objects.
 */
using UnityEngine;

public class nail_Polish_tool : MonoBehaviour {

	public GameObject nail_Polish_Objects;
		
	public GameObject obj1;
	public GameObject obj2;
					
	void OnMouseDown () 
	{
		obj1.transform.position = obj2.transform.position;
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						audio.Play();
				}
	}
	
	void OnMouseUp()
	{
				obj1.transform.position = obj2.transform.position;
				nail_Polish_Objects.SetActive (true);

		}
}
