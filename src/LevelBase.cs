/*
 * Only declares a label, a text string and a pass time; it has no behaviour.
 */
using UnityEngine;

public class LevelBase : MonoBehaviour {
	
	public UILabel levelDetails;
	
	public string text;
	
	public int passTime;
	
}
