/*
 * Each frame turns this object 5 degrees about z and 0.1 about x once a rate-dialog flag is set:
 * Likelater's unless RateDiagPref is 1, likeNow's when it is.
 */
using UnityEngine;

public class RotateTyres : MonoBehaviour {

		
	// Update is called once per frame
	void Update () 
	{
		if (PlayerPrefs.GetInt ("RateDiagPref") != 1) 
		{
			if (Likelater.TyresChek == 1) 
			{
				transform.Rotate (-0.1f, -0, -5f);
			}
		}

		if (PlayerPrefs.GetInt ("RateDiagPref") == 1) 
		{
			if (likeNow.likeTyreRotate == 1) 
			{
				transform.Rotate (-0.1f, -0, -5f);
			}
		}
		
	}

}
