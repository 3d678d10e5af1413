/*
 * Declares an empty Start and an empty LoadSkyBox method; it does no work.
 */
using UnityEngine;

public class LoadSceneResources : MonoBehaviour {
		
	void Start () {
	
	}
	
	void LoadSkyBox (string folderName) {
	}	
}
