/*
 * Clicking this object loads the Mat_Selection scene by name.
 */
using UnityEngine;

public class NextBtn_ToGo : MonoBehaviour {

	void OnMouseDown()
			{
				Application.LoadLevel("Mat_Selection");

			}
}
