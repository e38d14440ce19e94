/*
 * A later button in the rate dialog. Press sets two static flags, and RotateTyres reads TyresChek
 * to start spinning; release hides the dialog and backdrop.
 */
using UnityEngine;

public class Likelater : MonoBehaviour {

	public GameObject diag;
	public GameObject transprnt;
	public static int BakGroundChek;
	public static int TyresChek;



	void OnMouseDown()
	{
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();


		BakGroundChek = 1;
		TyresChek = 1;

	}

	void OnMouseUp()
	{
		diag.SetActive (false);
		transprnt.SetActive (false);

	}

}
