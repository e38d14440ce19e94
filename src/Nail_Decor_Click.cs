/*
 * Decor choice button: when SoundPref is 0 it plays its sound at start, it animates on hover, and
 * a press shows its sprite on t1.
 */
using UnityEngine;

public class nail_Decor_Click : MonoBehaviour {
		public Sprite tatoo;
		public GameObject t1;
		public static int Nail_decor_Clik;
	// Use this for initialization
		void Start ()
		{
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						Debug.Log("hello");
						audio.Play ();
				}
		}	
		void OnMouseOver()
		{
				Debug.Log ("tatoo");
				gameObject.animation.Play();
		}
		void OnMouseUp()
		{
             
		}
		void OnMouseDown()
		{
				t1.renderer.enabled=true;
				t1.GetComponent<SpriteRenderer>().sprite = tatoo;
				t1.audio.Play();
				// gp_4 polls this flag to show the glitter tool.
				Nail_decor_Clik = 1;
		}
}
