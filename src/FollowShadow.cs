/*
 * Spawns shadowPrefab in Start and, each LateUpdate, places it under this object at a fixed height
 * of 0.4 and shrinks it as the object rises above the "BottomFloor" object; the shadow is
 * destroyed along with this object.
 */
using UnityEngine;

public class FollowShadow : MonoBehaviour
{
	public GameObject shadowPrefab;
	private GameObject shadow;
	public Transform shadowTransform;
	public Transform BottomFloor;
	public Transform thisTransform;
	
	public float maxShadowHeight = 1.0f;
	public float maxShadowSize = 1.0f;

	void Start ()
	{
		shadow = Instantiate (shadowPrefab) as GameObject;
		BottomFloor = GameObject.Find("BottomFloor").transform;
		thisTransform = this.gameObject.transform;
	}

	void OnDestroy ()
	{
		Destroy (shadow);
	}

	void Update ()
	{
	}

	float CalculateDistanceFromGround ()
	{
	
		return thisTransform.position.y - BottomFloor.position.y;
	
	}

	void LateUpdate ()
	{
		
		float heightFromGround = CalculateDistanceFromGround ();
		
		ScaleShadow(heightFromGround);
		
		shadow.transform.position = new Vector3 (thisTransform.position.x, 0.4f, thisTransform.position.z);
		
		
	}
	
	void ScaleShadow (float distanceFromGround) {
		
		// Works from the positions directly, e.g. 30 units above the floor gives -30 / 300 +
		// 0.1039701 = 0.0039701.
		float newScale = BottomFloor.position.y - thisTransform.position.y;
		
		newScale = newScale / 300;
		
		newScale = 0.1039701f + newScale;
		
		shadow.transform.localScale = new Vector3(newScale, newScale, newScale);
	}
}
