// Stands in for NGUI's UILabel: a text widget; nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour {
	
	public string text;
}
