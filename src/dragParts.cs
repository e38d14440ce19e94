/*
 * A press stops the animation and plays a sound when SoundPref is 0. Dragging makes the object
 * follow the pointer, and a release moves object1 onto object2.
 */
using UnityEngine;

public class dragParts : MonoBehaviour {
private float x;
private float y;
	public float m;
	public GameObject object1;

	public GameObject object2;

	public GameObject TissueRub;

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown()
	{

		gameObject.animation.Stop ();

		if(PlayerPrefs.GetInt("SoundPref") == 0){
		audio.Play ();

		}
	}

	// Update is called once per frame
	void Update () {
		x = Input.mousePosition.x;
		y = Input.mousePosition.y;
	
	}

	void OnMouseDrag()
	{
		m = Input.mousePosition.x;
		// Uses the pointer position that Update stored this frame; a z of 2 places the object two
		// units in front of the main camera.
		transform.position= Camera.main.ScreenToWorldPoint (new Vector3(x,y,2));
	}

	void OnMouseUp()
	{
		object1.transform.position=object2.transform.position;
	}

	void OnTriggerEnter2D(Collider2D other){


			}
	void OnMouseOver()
	{
	}
}
