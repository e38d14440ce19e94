/*
 * Runs the nail stage. Start hides later tools, plays music when MusicPref is 0 and picks the mat
 * sprite, then Update polls flags from the tool scripts every frame. Cleaning all five nails
 * brings out the filer, the polish tool appears three seconds after the filer's flag, and button
 * clicks unlock decor, glitter and the next button in turn.
 */
using UnityEngine;

public class gp_4 : MonoBehaviour {
		public Sprite Mat1;
		public Sprite Mat2;
		public Sprite Mat3;
		public Sprite Mat4;
		public Sprite Mat5;

		public GameObject DragCleaner;
		public GameObject filer;
		public GameObject bad_nails;
		public GameObject nail_Polish;
		public GameObject polishObjects;
		public GameObject Nail_decor_Tool;
		public GameObject decorObjects;
		public GameObject nail_gliter_tool;
		public GameObject gliter;
		public GameObject next_Btn;
		public GameObject final_Scene;
		public GameObject final_Partilces;
		public GameObject rate_Us;
		public GameObject gotoCS;
		public GameObject final_sound;
		public GameObject transparent_image;

		/// <summary>
		/// Delay between the filer flag and the swap to the polish tool, reduced by frame time in
		/// Update.
		/// </summary>
		private float seconds = 3f;
	// Use this for initialization
	void Start () {


				transparent_image.SetActive (false);
				final_sound.SetActive (false);
				filer.SetActive (false);
				nail_Polish.SetActive (false);
				polishObjects.SetActive (false);
				Nail_decor_Tool.SetActive (false);
				decorObjects.SetActive (false);
				nail_gliter_tool.SetActive (false);
				gliter.SetActive (false);
				next_Btn.SetActive (false);
				final_Scene.SetActive (false);
		final_Partilces.SetActive (false);
		rate_Us.SetActive (false);
		gotoCS.SetActive (false);

				if (PlayerPrefs.GetInt ("MusicPref") == 0) {
						audio.Play ();
				}		


				// A mat value outside 1 to 5 leaves the scene's own sprite unchanged.
				if (PlayerPrefs.GetInt ("mat") == 1) {
						GetComponent<SpriteRenderer> ().sprite = Mat1;
						Debug.Log (PlayerPrefs.GetInt ("mat"));
				}
				if (PlayerPrefs.GetInt ("mat") == 2) {
						GetComponent<SpriteRenderer> ().sprite = Mat2;
						Debug.Log (PlayerPrefs.GetInt ("mat"));
				}
				if (PlayerPrefs.GetInt ("mat") == 3) {
						GetComponent<SpriteRenderer> ().sprite = Mat3;
						Debug.Log (PlayerPrefs.GetInt ("mat"));
				}
				if (PlayerPrefs.GetInt ("mat") == 4) {
						GetComponent<SpriteRenderer> ().sprite = Mat4;
						Debug.Log (PlayerPrefs.GetInt ("mat"));
				}
				if (PlayerPrefs.GetInt ("mat") == 5) {
						GetComponent<SpriteRenderer> ().sprite = Mat5;
						Debug.Log (PlayerPrefs.GetInt ("mat"));
				}
		
		}
	
	// Update is called once per frame
	void Update () {

		// All five nail flags must be 1; after that, the cleaner is hidden and the filer shown on
		// every frame.
		if (dragCleaner.NailGreeInt1 == 1 && dragCleaner.NailGreeInt2 == 1 && dragCleaner.NailGreeInt3 == 1 && dragCleaner.NailGreeInt4 == 1 && dragCleaner.NailGreeInt5 == 1) 
		{
			DragCleaner.SetActive(false);
			filer.SetActive(true);
		}
		if(dragFiler.bad_nail_int == 1)
		{
			// Counts down only after bad_nail_int is 1; at 30 frames per second, for example, the
			// polish tool shows after about 90 frames.
			seconds = seconds - 1 * Time.deltaTime;
			if (seconds<=0)
						{
				filer.SetActive(false);
				bad_nails.SetActive(false);
				nail_Polish.SetActive(true);
			}
		}
				// These flags are static and nothing in this class clears them, so each unlock
				// stays in place once seen.
				if (nail_Polish_Click_Tool.Nail_Polish_Clik == 1) {
						Nail_decor_Tool.SetActive (true);
				}
				if (nail_Decor_Click.Nail_decor_Clik == 1) {
						nail_gliter_tool.SetActive (true);
				}
				if (gliter_Brns.Nail_gliter_Clik == 1) {
						next_Btn.SetActive (true);
				}
	}
}
