/*
 * Ends the game the first time a collider whose object name equals nameToFind enters this trigger.
 */
using UnityEngine;

public class GoalTriggerNew : MonoBehaviour {
	
	private bool triggered = false;
	
	public string nameToFind;
	
	void OnTriggerEnter (Collider other) {
		if (!triggered && other.name == nameToFind) {
			GameManager.Instance.GameOver ();
			triggered = true;
		}
	}
}
