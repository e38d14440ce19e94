using UnityEngine;

/// <summary>
/// GP4's cleaner; dragParts moves it. Each nail it touches is known by its Nail_Colision_Script.
/// </summary>
public class dragCleaner : MonoBehaviour {

	public static int NailGreeInt1;
	public static int NailGreeInt2;
	public static int NailGreeInt3;
	public static int NailGreeInt4;
	public static int NailGreeInt5;

	void OnTriggerEnter2D(Collider2D other){
		if (other.GetComponent<Nail_Colision_Script> () != null) {
			NailGreeInt1 = 1;
		}
		if (other.GetComponent<Nail_Colision_Script2> () != null) {
			NailGreeInt2 = 1;
		}
		if (other.GetComponent<Nail_Colision_Script3> () != null) {
			NailGreeInt3 = 1;
		}
		if (other.GetComponent<Nail_Colision_Script4> () != null) {
			NailGreeInt4 = 1;
		}
		if (other.GetComponent<Nail_Colision_Script5> () != null) {
			NailGreeInt5 = 1;
		}
	}
}
