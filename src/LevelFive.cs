/*
 * At start, writes text to the "LabelGameStart" label and passTime to GameManager, then runs a
 * coroutine that only waits 0.1 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LevelFive : MonoBehaviour {
	
	public GameObject Tractor;
	
	public UILabel levelDetails;
	
	public string text;
	
	public int passTime;

	public RootMotionCharacterControlHORSE horse;

	void Start () {
		
		levelDetails = GameObject.Find("LabelGameStart").GetComponent<UILabel>();
		levelDetails.text = text;
		GameManager.Instance.passTime = passTime;
		
		StartCoroutine ("MoveHorse");
		
	}
	
	IEnumerator MoveHorse () {
		yield return new WaitForSeconds(0.1f);
	}

}
