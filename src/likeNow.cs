/*
 * Rate button: a press sets shared flags, opens the store page and saves RateDiagPref as 1, which
 * makes next_to_final skip the dialog; release hides the dialog and overlay.
 */
using UnityEngine;

public class likeNow : MonoBehaviour {
public GameObject diag;
public GameObject transprnt;
public static int likeTyreRotate = 0;
	void OnMouseDown()
		{
				Likelater.BakGroundChek = 1;
				Likelater.TyresChek = 1;
				likeTyreRotate=1;
				Application.OpenURL("market://details?id=YOUR_APP_ID");
				PlayerPrefs.SetInt("RateDiagPref",1);
				PlayerPrefs.Save();
		}
	void OnMouseUp()
	{
		diag.SetActive(false);
		transprnt.SetActive(false);

	}
}
