/*
 * When CreamTool.creamChek is 1, a click hides this object's renderer and starts the cream
 * animation and sound. A separate five-second timer then moves obj1 to obj2 and shows the sponge.
 */
using UnityEngine;

public class Press_Cream : MonoBehaviour {
public GameObject creamAnimation;
public GameObject cream_Spunch;
public GameObject cream_sound;

float seconds = 5;

	void OnMouseDown () {

		if(CreamTool.creamChek==1){
	
		gameObject.renderer.enabled=false;
		creamAnimation.SetActive (true);
		cream_sound.audio.Play ();

		}
	}
	public GameObject obj1;
	public GameObject obj2;
	// Update is called once per frame
	void Update () {
		// The countdown needs both static flags to be 1 and does not depend on the click.
		if(CreamTool.creamChek==1 && cream_chek_Script.cream_chek2==1){
		seconds -=1*Time.deltaTime;

		if(seconds<=0){
				Debug.Log ("P");
					Debug.Log (seconds);
				obj1.transform.position=obj2.transform.position;
				cream_Spunch.SetActive (true);
			
			
			
			}				
		}
	}
}
