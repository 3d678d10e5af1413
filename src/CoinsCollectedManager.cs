using UnityEngine;

public class CoinsCollectedManager : MonoBehaviour {
	
	public static CoinsCollectedManager Instance;
	
	public int numberOfCoinsCollected;
	
	private int shownCoins;
	
	void Awake () {
		Instance = this;
	}
	
	/// <summary>
	/// Hands a changed count on to the Score label on this object.
	/// </summary>
	void Update () {
		if (numberOfCoinsCollected != shownCoins) {
			shownCoins = numberOfCoinsCollected;
			gameObject.SendMessage ("ScoreUpdate", shownCoins);
		}
	}
}
