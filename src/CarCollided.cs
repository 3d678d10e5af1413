/*
 * Plays one random clip from sounds when the car hits an object tagged "Props", then ignores
 * further prop hits for one second through the carHit flag that PlayHitNoise sets and clears.
 */
using System.Collections;
using UnityEngine;

public class CarCollided : MonoBehaviour
{
	
	public AudioClip[] sounds;
	
	public CarHitStatus carHit = CarHitStatus.noHit;
	
	void Start ()
	{
				
	}
	
	void Update ()
	{
		
	}
	
	void OnCollisionEnter (Collision collision)
	{
		if (carHit == CarHitStatus.noHit) {
			if (collision.gameObject.tag == "Props") {
				StartCoroutine ("PlayHitNoise");
			}
		}
	}

	
	IEnumerator PlayHitNoise ()
	{
		carHit = CarHitStatus.hit;
		audio.PlayOneShot (sounds [Random.Range (0, sounds.Length)]);
		yield return new WaitForSeconds (1);
		carHit = CarHitStatus.noHit;
	}
}
