/*
 * Destroys its object at Awake when running as a Mac OS X standalone player.
 */
using UnityEngine;

public class DeleteIfOSX : MonoBehaviour {
		
	void Awake () {
		if (Application.platform == RuntimePlatform.OSXPlayer) {
			Destroy (this.gameObject);
		}
	}
}
