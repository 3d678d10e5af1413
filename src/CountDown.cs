/*
 * Counts down from 60 once per second on this object's UILabel after StartCount is called; at zero
 * it plays the buzzer once, shows the game-over panel and a second later asks GameManager to end
 * the game.
 */
using System.Collections;
using UnityEngine;

public class CountDown : MonoBehaviour
{
	public static CountDown Instance;
	void TimeUpdate (float time)
	{
		count += time;
	}
	
	void Awake ()
	{
		Instance = this;
	}
		
	private UILabel label;
	
	void Start ()
	{
		label = GetComponent<UILabel> ();
		hasPlayedBuzzer = false;
	}
	
	public static float count;
	public int countDown;
	
	
	public void StartCount ()
	{
		count = 60;
		InvokeRepeating ("UpdateTimer", 1, 1.0f);
	}
	
	public static bool hasPlayedBuzzer = false;
	
	public static float endTime = 0.0f;
	
	void UpdateTimer ()
	{
		// The decrement comes first, so the first tick after one second shows 59 and the sixtieth
		// shows 0 and stops the repeat.
		if ((--count) == 0) {
			if (!hasPlayedBuzzer) {
				GameObject.Find ("SoundGameOver").audio.Play ();
				hasPlayedBuzzer = true;
				StartCoroutine("GameOver");
			}
			CancelInvoke ("UpdateTimer");
		}
		
		label.text = "TIME : " + count.ToString ();
	}
	
	IEnumerator GameOver ()
	{
		GameObject.Find("btnPauseAndGameOverHolder").transform.GetChild(0).gameObject.SetActiveRecursively(false);
		GameObject.Find("GameOver").SetActiveRecursively(true);
		yield return new WaitForSeconds(1);
		GameManager.Instance.GameOver ();
	}
}
