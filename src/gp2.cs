/*
 * Hides each step's objects at start, plays music when MusicPref is 0 and sets the backdrop from
 * the saved "mat" value. Update then reveals the steps by polling static flags from getTool and
 * arrow and running countdown timers.
 */
using UnityEngine;

public class gp2 : MonoBehaviour {

	public Sprite Mat1;
	public Sprite Mat2;
	public Sprite Mat3;
	public Sprite Mat4;
	public Sprite Mat5;
	public GameObject gel;

	public GameObject gelAnimationTool;

	public GameObject arrowButn;
	public GameObject WaterBubles;
	public GameObject NextBtn;
	float seconds = 5;
	float seconds2=5;

	public GameObject shampoo;
	public float seconds_shampoo=2;
	// Use this for initialization
	void Start () {
		gel.SetActive (false);
		arrowButn.SetActive(false);
		gelAnimationTool.SetActive(false);
		WaterBubles.SetActive(false);
		NextBtn.SetActive(false);
		shampoo.SetActive (false);
		if(PlayerPrefs.GetInt("MusicPref") == 0){
			audio.Play ();}

		// "mat" is saved by Mats_Btn; values outside 1 to 5 keep the sprite assigned in the scene.
		if(PlayerPrefs.GetInt("mat")==1){
			GetComponent<SpriteRenderer>().sprite=Mat1;
			Debug.Log(PlayerPrefs.GetInt("mat"));
		}
		if(PlayerPrefs.GetInt("mat")==2){
			GetComponent<SpriteRenderer>().sprite=Mat2;
			Debug.Log(PlayerPrefs.GetInt("mat"));
		}
		if(PlayerPrefs.GetInt("mat")==3){
			GetComponent<SpriteRenderer>().sprite=Mat3;
			Debug.Log(PlayerPrefs.GetInt("mat"));
		}
		if(PlayerPrefs.GetInt("mat")==4){
			GetComponent<SpriteRenderer>().sprite=Mat4;
			Debug.Log(PlayerPrefs.GetInt("mat"));
		}
		if(PlayerPrefs.GetInt("mat")==5){
			GetComponent<SpriteRenderer>().sprite=Mat5;
			Debug.Log(PlayerPrefs.GetInt("mat"));
		}
		}
	
	// Update is called once per frame
	void Update () {
		// The gel appears five seconds after the scene starts, unless the gel tool has already
		// been taken.
		seconds-=1 * Time.deltaTime;

		if(seconds <=0 && getTool.GelToolChek !=1){
			gel.SetActive (true);
						}
		if(getTool.GelToolChek==1){
			
		seconds2-=1 * Time.deltaTime;
			// Five seconds after GelToolChek is set, hides the gel tool animation and shows the
			// arrow.
			if(seconds2 <=0){
				gelAnimationTool.SetActive(false);
				arrowButn.SetActive(true);}
						}
		if(arrow.ArrowChek==1){
			arrowButn.SetActive(false);
			NextBtn.SetActive(true);
		}
	if(getTool.shampoo_chek==1){
				seconds_shampoo-=1 * Time.deltaTime;

				// After seconds_shampoo (2 by default) has elapsed since shampoo_chek was set, the
				// shampoo object appears.
				if(seconds_shampoo <=0){
				shampoo.SetActive(true);
				}
			
			}


	}
}
