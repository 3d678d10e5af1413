/*
 * Ends the game the first time a collider tagged "Car" enters this trigger.
 */
using UnityEngine;

public class GoalTrigger : MonoBehaviour {
	
	private bool triggered = false;
	
	void OnTriggerEnter (Collider other) {
		if (!triggered && other.tag == "Car") {
			GameManager.Instance.GameOver ();
			triggered = true;
		}
	}
}
