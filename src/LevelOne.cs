/*
 * Finds the "LabelGameStart" label and sends passTime to GameManager in Awake, then shows text in
 * Start.
 */
using UnityEngine;

public class LevelOne : MonoBehaviour {
	
	public UILabel levelDetails;
	
	public string text;
	
	public int passTime;
	
	void Awake () {
		
		levelDetails = GameObject.Find("LabelGameStart").GetComponent<UILabel>();
		GameManager.Instance.passTime = passTime;
	}
	
	void Start () {
		levelDetails.text = text;
	}
}
