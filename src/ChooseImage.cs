/*
 * On enable, loads the Resources texture named by textureLow into this object's UITexture.
 */
using UnityEngine;

public class ChooseImage : MonoBehaviour {
	
	public string textureLow;
	public string textureHigh;
	
	void OnEnable () {
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load (textureLow) as Texture;
	}
	
	void Update () {
	}
}
