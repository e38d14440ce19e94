/*
 * Tissue tool: a press plays a sound when SoundPref is 0, and release sets TissueToolChek for gp3,
 * swaps the stand for the tissue and shows the water arrow.
 */
using UnityEngine;

public class tissueTool : MonoBehaviour {
		public GameObject Tissue;
		public GameObject TissueStand;
		public static int TissueToolChek;
		public GameObject water_arrow;
		void OnMouseDown () 
		{
				if (PlayerPrefs.GetInt ("SoundPref") == 0) {
						audio.Play ();
				}
		}
		
		void OnMouseUp()
		{
				TissueToolChek = 1;
				Tissue.SetActive (true);
				TissueStand.SetActive (false);
				water_arrow.SetActive (true);
		}
}
