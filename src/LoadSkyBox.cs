/*
 * Rebuilds the scene skybox from Resources: LoadSkyBoxName picks a folder from the chosen object's
 * name, loads six face textures into the public fields, copies them into the "Texture/Sky_01"
 * material and makes it RenderSettings.skybox. Start only waits 0.1 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoadSkyBox : MonoBehaviour
{
	
	public List<SkyBoxContainer> SkyBoxes;
	
	public Texture2D sbFront;
	public Texture2D sbBack;
	public Texture2D sbLeft;
	public Texture2D sbRight;
	public Texture2D sbUp;
	public Texture2D sbDown;
	
	static Dictionary<string, int> dg;
	
	IEnumerator Start ()
	{
		yield return new WaitForSeconds (0.1f);
	}
	
	public void LoadSkyBoxName (GameObject skyBoxChoosen)
	{
		string path = string.Empty;
		
		// Only the names "2", "7" and "8" match; any other name leaves the six fields with their
		// earlier textures, which are then applied again.
		switch (skyBoxChoosen.name) {
		case "2":
			path = "Sky_02";
			// Each folder uses the same file-to-face order, e.g. name "7" loads front from
			// Texture/Sky_07/Sky0000 and down from Sky0003; a missing file makes that field null.
			sbFront = Resources.Load ("Texture/" + path + "/Sky0000") as Texture2D;
			sbBack = Resources.Load ("Texture/" + path + "/Sky0002") as Texture2D;
			sbLeft = Resources.Load ("Texture/" + path + "/Sky0005") as Texture2D;
			sbRight = Resources.Load ("Texture/" + path + "/Sky0004") as Texture2D;
			sbUp = Resources.Load ("Texture/" + path + "/Sky0001") as Texture2D;
			sbDown = Resources.Load ("Texture/" + path + "/Sky0003") as Texture2D;
			break;
		case "7":
			path = "Sky_07";
			sbFront = Resources.Load ("Texture/" + path + "/Sky0000") as Texture2D;
			sbBack = Resources.Load ("Texture/" + path + "/Sky0002") as Texture2D;
			sbLeft = Resources.Load ("Texture/" + path + "/Sky0005") as Texture2D;
			sbRight = Resources.Load ("Texture/" + path + "/Sky0004") as Texture2D;
			sbUp = Resources.Load ("Texture/" + path + "/Sky0001") as Texture2D;
			sbDown = Resources.Load ("Texture/" + path + "/Sky0003") as Texture2D;
			break;
		case "8":
			path = "Sky_08";
			sbFront = Resources.Load ("Texture/" + path + "/Sky0000") as Texture2D;
			sbBack = Resources.Load ("Texture/" + path + "/Sky0002") as Texture2D;
			sbLeft = Resources.Load ("Texture/" + path + "/Sky0005") as Texture2D;
			sbRight = Resources.Load ("Texture/" + path + "/Sky0004") as Texture2D;
			sbUp = Resources.Load ("Texture/" + path + "/Sky0001") as Texture2D;
			sbDown = Resources.Load ("Texture/" + path + "/Sky0003") as Texture2D;
			break;
		}
		
		// If no material exists at this path, the as cast gives null and the SetTexture calls
		// below throw.
		Material tempSkybox = Resources.Load ("Texture/Sky_01") as Material;
		
		tempSkybox.SetTexture ("_FrontTex", sbFront);
		tempSkybox.SetTexture ("_BackTex", sbBack);
		tempSkybox.SetTexture ("_LeftTex", sbLeft);
		tempSkybox.SetTexture ("_RightTex", sbRight);
		tempSkybox.SetTexture ("_UpTex", sbUp);
		tempSkybox.SetTexture ("_DownTex", sbDown);
		RenderSettings.skybox = tempSkybox;
	}
}
