/*
 * Shows Screen.dpi as text on this object's UILabel once at start.
 */
using UnityEngine;

public class GetScreenDPI : MonoBehaviour {
		
	void Start () {
		GetComponent<UILabel>().text = Screen.dpi.ToString();
	}
}
