/*
 * Pauses the hoMove h one second after start, then checks every half second, resuming it while a
 * collider tagged "Car" is inside this trigger and pausing it once the car leaves.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class MoveHorse : MonoBehaviour
{	
	public hoMove h;
	private bool isWalking, inTrigger;


	IEnumerator Start ()
	{
		yield return new WaitForSeconds(1.0f);
		h.Pause();
		
		StartCoroutine(RunCoolDown());
	}
	
	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "Car") {
			inTrigger = true;
		}
	}

	void OnTriggerExit (Collider other)
	{
		if (other.tag == "Car") {
			inTrigger = false;
		}
	}

	IEnumerator RunCoolDown () {
		while(true) {
			if (inTrigger && !isWalking) {
				h.Resume();
				isWalking = true;
			}

			if (!inTrigger && isWalking){
				h.Pause();
				isWalking = false;
			}

			yield return new WaitForSeconds(0.5f);
		}
	}
}
