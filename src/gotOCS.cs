/*
 * On click, loads the CharacterSelection scene.
 */
using UnityEngine;

public class gotOCS : MonoBehaviour {
	void OnMouseDown()
		{
				Application.LoadLevel("CharacterSelection");
		}
}
