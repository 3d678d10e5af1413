/*
 * Drives the hay level: Start hides the listed objects, counts the still-active "Task"-tagged
 * objects into hayCount and shows text plus the pass time; HayTrigger lowers hayCount and Update
 * ends the game once it reaches 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelTwo : MonoBehaviour {
	
	public int hayCount;
	
	public UILabel levelDetails;
	
	public string text;
	
	public int passTime;
	
	public List<GameObject> gameObjectsToHide;
	
	void Awake () {
		levelDetails = GameObject.Find("LabelGameStart").GetComponent<UILabel>();
	}
	
	void Start () {
		foreach (GameObject go in gameObjectsToHide) {
			go.SetActive(false);
		}
		hayCount = GameObject.FindGameObjectsWithTag ("Task").Length;
		levelDetails.text = text + "\nPass " + passTime.ToString () + " secs";
		GameManager.Instance.passTime = passTime;
	}
	
	void Update () {
		if ((hayCount == 0) && !GameManager.hasCalledGameOver) {
			GameManager.Instance.GameOver ();
		}
	}
}
