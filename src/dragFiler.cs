using UnityEngine;

/// <summary>
/// GP4's filer; dragParts moves it. gp_4 shows the polish 3 seconds after it touches the bad nails.
/// </summary>
public class dragFiler : MonoBehaviour {

	public GameObject bad_nails;

	public static int bad_nail_int;

	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject == bad_nails) {
			bad_nail_int = 1;
		}
	}
}
