using UnityEngine;

public class cream_chek_Script : MonoBehaviour {

	public static int cream_chek2;
	// Use this for initialization
	void Start () {
		// Press_Cream's timer waits for this flag, which is set once on start.
		cream_chek2 = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
