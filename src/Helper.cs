/*
 * Holds a static Instance set in Awake; HideShowRenderer enables or disables every Renderer under
 * the given object's parent except those tagged "trigger".
 */
using UnityEngine;

public class Helper : MonoBehaviour {
	
	
	public static Helper Instance;
	

	
	private GameObject _obj;
	
	private bool _state;
		
	void Awake () {
		Instance = this;
	}
	
	
	
	public void HideShowRenderer (GameObject obj, bool state) {
		
		foreach (Renderer r in obj.transform.parent.GetComponentsInChildren<Renderer>()) {
			if (r.tag != "trigger") {
				r.enabled = state;
			}
		}
	}
}
