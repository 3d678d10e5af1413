/*
 * Destroys its object at Awake on any platform except an iPhone player.
 */
using UnityEngine;

public class DeleteIfNotiPhone : MonoBehaviour {
	
	void Awake () {
		if (Application.platform != RuntimePlatform.IPhonePlayer) {
			Destroy (this.gameObject);
		}
	}
}
