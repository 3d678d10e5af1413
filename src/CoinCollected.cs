/*
 * When anything enters this coin's trigger, adds one to the shared coin count, plays the sound on
 * the "CoinsCollected" object and destroys the coin.
 */
using UnityEngine;

public class CoinCollected : MonoBehaviour
{
	private bool hasCollectedThisCoin = false;
	
	void Start ()
	{
	}
	
	void OnTriggerEnter ()
	{
		if (!hasCollectedThisCoin) {
			CoinsCollectedManager.Instance.numberOfCoinsCollected++; // add 1 to coins
			GameObject.Find ("CoinsCollected").audio.Play ();
		}
		hasCollectedThisCoin = true;
		Destroy (this.gameObject);
	}
}
