using UnityEngine;

public class gel_ani_sound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Start runs once, so the sound plays only on first activation.
		audio.Play();
		Debug.Log ("shampoo");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
