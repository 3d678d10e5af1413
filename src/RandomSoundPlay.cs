/*
 * Plays the attached AudioSource at start and then again after a random 5 to 9 whole seconds,
 * forever.
 */
using System.Collections;
using UnityEngine;

public class RandomSoundPlay : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		StartCoroutine (PlaySounds ());
	}
	
	IEnumerator PlaySounds()
	{
		while (true)
		{
			audio.Play();
			yield return new WaitForSeconds(Random.Range(5, 10));
		}
	}
}
