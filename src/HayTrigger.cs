/*
 * Lowers LevelTwo's hayCount once when the car first touches this hay, by trigger or by collision,
 * then hides it, disables its collider and clears its tag.
 */
using UnityEngine;

public class HayTrigger : MonoBehaviour
{	
	private bool triggered = false;
	
	LevelTwo levelTwo;
	
	void Start () {
		levelTwo = GameObject.FindGameObjectWithTag("Level").GetComponent<LevelTwo>();
	}
	
	void OnTriggerEnter (Collider other)
	{
		if (!triggered && other.tag == "Car") {
			// Set first so the two callbacks together decrement at most once.
			triggered = true;
			levelTwo.hayCount -= 1;
			gameObject.renderer.enabled = false;
			gameObject.collider.enabled = false;
			gameObject.tag = string.Empty;
		}
	}
	
	
	void OnCollisionEnter (Collision collision)
	{
	
		if (!triggered && collision.gameObject.tag == "Car") {
			triggered = true;
			levelTwo.hayCount -= 1;
			gameObject.renderer.enabled = false;
			gameObject.collider.enabled = false;
			gameObject.tag = string.Empty;
		}
	}
}
