/*
 * Each entry of a "DragTissue"-tagged collider adds one to the static counter, hides
 * WaterParticles and plays TissueRub's sound.
 */
using UnityEngine;

public class Water_Particle_Colision : MonoBehaviour {

	public GameObject WaterParticles;

	public static int Water_Particle_Chek=0;
	public GameObject TissueRub;

	void OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "DragTissue"){

			Water_Particle_Chek++;

						WaterParticles.SetActive(false);

			TissueRub.audio.Play();

			
		}
	}
	
}
