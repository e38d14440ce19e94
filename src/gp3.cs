/*
 * Runs the hand-care stage as a chain of steps. Start hides every tool and arrow and sets the mat
 * sprite, then Update polls static flags from other scripts each frame and reveals the next tool
 * in turn: tissue, twizer, tray slide and scrubber, cream, mask colours, tattoo tools and next
 * button.
 */
using UnityEngine;

public class gp3 : MonoBehaviour {
		public Sprite Mat1;
		public Sprite Mat2;
		public Sprite Mat3;
		public Sprite Mat4;
		public Sprite Mat5;
		public GameObject TissueTool;
		public GameObject Tissue;
		public GameObject twizer;
		public GameObject Hair_Tray;
		public GameObject Twiser_Objects;
		public GameObject Twiser_Objects2;
		public GameObject Twiser_Objects3;
		public GameObject hairs;
		public GameObject Nail_Scruber;
		public GameObject creamTool;
		public GameObject creamAnimation;
		public GameObject cream_Spunch;
		public GameObject NextBtn;
		public GameObject hand1;
		public GameObject hand2;
		public GameObject hand3;
		public GameObject hand4;
		public GameObject cream;
		public GameObject cream2;
		public GameObject cream3;
		public GameObject cream4;
		public GameObject mask_colors;
		public GameObject tatoo_Tools;
		public GameObject water_arrow;
		public GameObject hair_arrow;
		public GameObject nail_brush_arow;
		public GameObject cream_arrow;
		private float seconds3= 3f;
		/// <summary>
		/// Delay between finishing all five masks and showing the tattoo tools; it only counts down
		/// while that condition holds.
		/// </summary>
		private float seconds_Masks= 5f;// Use this for initialization
		void Start () {
				if (PlayerPrefs.GetInt ("MusicPref") == 0) {
						audio.Play ();
				}
				if (PlayerPrefs.GetInt ("showAds") != 1) {
						AdNetworkID_Android.showLeadBoltAlert();
				}
		
				TissueTool.SetActive (false);
				Tissue.SetActive (false);
				twizer.SetActive (false);
				Hair_Tray.SetActive (false);
				Twiser_Objects.SetActive (false);
				Twiser_Objects2.SetActive (false);
				Twiser_Objects3.SetActive (false);
				Nail_Scruber.SetActive (false);
				creamTool.SetActive (false);
				creamAnimation.SetActive (false);
				cream_Spunch.SetActive (false);
				NextBtn.SetActive (false);
				mask_colors.SetActive (false);
				tatoo_Tools.SetActive (false);

				water_arrow.SetActive (false);
				hair_arrow.SetActive (false);
				nail_brush_arow.SetActive (false);
				cream_arrow.SetActive (false);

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



				// At 60 frames per second each frame removes about 0.0167, so the 3 second delay
				// ends after roughly 180 frames.
				seconds3 = seconds3 - 1 * Time.deltaTime;
		
				// Once tissueTool reports use, this stops forcing the tissue tool active every
				// frame.
				if (seconds3 <= 0 && tissueTool.TissueToolChek != 1) {
					
						TissueTool.SetActive (true);
				}
		
				// Eight or more water hits end the wipe step; the twizer and hair arrow are then
				// re-enabled every frame until the hair collision flag is 1.
				if (Water_Particle_Colision.Water_Particle_Chek == 8 || Water_Particle_Colision.Water_Particle_Chek > 8) {
		
						Tissue.SetActive (false);
						if (HairCollision.Twizer_Hair_Colision_Chek != 1) {
								twizer.SetActive (true);
								Twiser_Objects.SetActive (false);
								hair_arrow.SetActive (true);
						}
				}
		
				// Once all three hairs are on the tray, the tray and hairs move 0.04 units left
				// and the twizer 0.08 units left each frame, so the speed depends on frame rate.
				if (trayCollision.total_hair_chek1 == 1 && trayCollision.total_hair_chek2 == 1 && trayCollision.total_hair_chek3 == 1) {
			
						Hair_Tray.transform.Translate (-0.04f, 0, 0);
						hairs.transform.Translate (-0.04f, 0, 0);
						twizer.transform.Translate (-0.08f, 0, 0);
						// trayCollision sets this on touching a tyr10-tagged collider; only then
						// do the scrubber and its arrow appear.
						if (trayCollision.tray_colided == 1) {
								nail_brush_arow.SetActive (true);
								Nail_Scruber.SetActive (true);
						}
				}
		
				// Clearing the hair flags stops the tray slide above once all three nails are
				// scrubbed.
				if (Nail_Colision_Script2.nail_Chek2 == 1 &&Nail_Colision_Script3.nail_Chek3 == 1 &&Nail_Colision_Script4.nail_Chek4 == 1) {
						trayCollision.total_hair_chek1 = 0;
						trayCollision.total_hair_chek2 = 0;
						trayCollision.total_hair_chek3 = 0;
						Nail_Scruber.SetActive (false);
						creamTool.SetActive (true);
						cream_arrow.SetActive (true);
				}
		
				// Mask flags are never cleared here, so once all five are 1 this block runs every
				// frame and keeps counting down.
				if (MaskNetBtn.mask1 == 1 && maskNextBtn2.mask2 == 1 && maskNextBtn3.mask3 == 1 && maskNextBtn4.mask4 == 1 && maskNextBtn5.mask5 == 1) {
						// Sets 1, 3 and 4 share cream2; a set outside 1 to 6 hides no cream
						// object.
						if (PlayerPrefs.GetInt ("set") == 6) {
								cream.SetActive (false);
						}
						if (PlayerPrefs.GetInt ("set") == 5) {
								cream4.SetActive (false);
						}
						if (PlayerPrefs.GetInt ("set") == 4 || PlayerPrefs.GetInt ("set") == 3 || PlayerPrefs.GetInt ("set") == 1) {
								cream2.SetActive (false);
						}
						if (PlayerPrefs.GetInt ("set") == 2) {
								cream3.SetActive (false);
						}
						cream_Spunch.SetActive (false);
						Debug.Log ("cheking");
						mask_colors.SetActive (true);
			
						seconds_Masks = seconds_Masks - 1 * Time.deltaTime;
			
						// With 5 seconds and 60 frames per second, the tattoo tools appear about
						// 300 frames after the masks are done.
						if (seconds_Masks <= 0) {
								tatoo_Tools.SetActive (true);
						}
				}

				if (Tatoo.Next_Btn_after_Tatoo == 1) {
						NextBtn.SetActive (true);
				}

}
}
