using UnityEngine;

public class GameManager : MonoBehaviour {
	
	public static GameManager Instance;
	
	/// <summary>
	/// The level that the loading screens load.
	/// </summary>
	public static string sCurrentLevel = "LevelOne";
	
	public static bool hasCalledGameOver;
	
	public int passTime;
	
	public float currentTime;
	
	/// <summary>
	/// The level's scene wakes this first, so the level scripts find it in their Awake.
	/// </summary>
	void Awake () {
		Instance = this;
		hasCalledGameOver = false;
	}
	
	public void GameOver () {
		hasCalledGameOver = true;
		// Passed when the level took no longer than its pass time.
		if (currentTime <= passTime) {
			InfoText.theText = "PASSED";
		} else {
			InfoText.theText = "FAILED";
		}
	}
}
