/*
 * When sent OnSendMessage, opens SceneName as a URL if loadUrl is set, otherwise loads the scene
 * with that name.
 */
using UnityEngine;

public class LoadScene : MonoBehaviour
{
	public bool loadUrl = false;

	public string SceneName = string.Empty;

	void Start ()
	{
	}

	void Update ()
	{
	}

	void OnSendMessage ()
	{
		if (loadUrl)
			Application.OpenURL (SceneName);
		else
			Application.LoadLevel (SceneName);
	}
}
