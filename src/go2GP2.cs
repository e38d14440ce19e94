/*
 * Plays a sound on press and loads Mat_Selection on release.
 */
using UnityEngine;

public class go2GP2 : MonoBehaviour {


void OnMouseDown()
{
audio.Play();

}

	void OnMouseUp()
	{

Application.LoadLevel("Mat_Selection");
				}
}
