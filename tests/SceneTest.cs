using UnityEngine;
using Xunit;

// The stand-in's scene is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a cleared scene and builds its objects as a level's scene would.
/// </summary>
public abstract class SceneTest {
	
	// A power of two, so that the clock adds up exactly.
	protected const float Frame = 1f / 32f;
	
	protected SceneTest () {
		Host.Reset ();
	}
	
	// Built inactive, so that fields are set before Awake.
	protected static GameObject Build (string name, string tag = "Untagged") {
		GameObject go = new GameObject (name);
		go.SetActive (false);
		go.tag = tag;
		return go;
	}
	
	protected static GameObject Active (string name, string tag = "Untagged") {
		GameObject go = Build (name, tag);
		go.SetActive (true);
		return go;
	}
	
	protected static GameManager Manager () {
		return Active ("GameManager").AddComponent<GameManager> ();
	}
	
	protected static void Run (float seconds) {
		for (int i = 0; i < System.Math.Round (seconds / Frame); i++) {
			Host.Step (Frame);
		}
	}
}
