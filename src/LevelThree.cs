/*
 * Sets the start label and pass time, then in 0.1-second steps activates the trailer, detaches it
 * from its parent, adds a CharacterJoint to the tractor and links the trailer's rigidbody to it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LevelThree : MonoBehaviour {
	
	public GameObject Tractor;
	
	public GameObject Trailer;
	
	public UILabel levelDetails;
	
	public string text;
	
	public int passTime;
	

	void Start () {
		
		levelDetails = GameObject.Find("LabelGameStart").GetComponent<UILabel>();
		levelDetails.text = text;
		GameManager.Instance.passTime = passTime;
		
		StartCoroutine ("UnParentTrailer");
		
	}
	
	IEnumerator UnParentTrailer () {
		yield return new WaitForSeconds(0.1f);
		Trailer.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		Trailer.transform.parent = null;
		yield return new WaitForSeconds(0.1f);
		Tractor.AddComponent<CharacterJoint>();
    	CharacterJoint cj = Tractor.GetComponent<CharacterJoint>();
		yield return new WaitForSeconds(0.1f);
		cj.connectedBody = Trailer.rigidbody;
		// Physics moves the trailer only after the joint is linked, so it starts out attached.
		Trailer.rigidbody.isKinematic = false;
	}
	
	void Update () {
	}
}
