/*
 * On click, keeps f alive across the scene change and loads GP3.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
	public   GameObject f ;

	void OnMouseDown()
		{
		DontDestroyOnLoad(f);
		
		Application.LoadLevel ("GP3");

		Debug.Log("o");
		

	}
}
