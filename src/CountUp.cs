/*
 * Counts elapsed whole seconds after StartCount, writing each value to the label and to
 * GameManager.currentTime until game over; EndGameFromOtherScript ends the game after
 * callGameOverWaitTime seconds.
 */
using System.Collections;
using UnityEngine;

public class CountUp : MonoBehaviour
{

	private float count = 0.0f;
	private UILabel label;
	private float startTime;


	public float callGameOverWaitTime = 3f;

	void Start ()
	{
		label = GetComponent<UILabel> ();
	}

	public void StartCount ()
	{
		// The first tick fires at once, so the label reads 0, then 1 a second later.
		count = -1.0f;
		InvokeRepeating ("UpdateTimer", 0, 1.0f);
	}

	void UpdateTimer ()
	{
		// Nothing here cancels the repeat; after game over the ticks keep firing but change
		// nothing.
		if (!GameManager.hasCalledGameOver) {
			count++;
			label.text = "TIME : " + count.ToString ("f0");
			GameManager.Instance.currentTime = count;
		}
	}

	public void EndGameFromOtherScript ()
	{
		StartCoroutine ("WaitThenCallGameOver");
	}

	IEnumerator WaitThenCallGameOver ()
	{
		yield return new WaitForSeconds (callGameOverWaitTime);
		GameManager.Instance.GameOver ();
	}
}
