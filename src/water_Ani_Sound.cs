using UnityEngine;

public class water_Ani_Sound : MonoBehaviour {

	// Use this for initialization
	void Start () {
	if(PlayerPrefs.GetInt("SoundPref") == 0)
	audio.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
