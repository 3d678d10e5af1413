/*
 * Keeps the shared static score, reset to 0 in Start; ScoreUpdate stores a new value and shows it
 * as Name, " : " and the number, e.g. "Score : 5".
 */
using UnityEngine;

public class Score : MonoBehaviour
{
	private UILabel label;
	
	public static int score;
	public static int lastScore;
	public static int lives = 3;
	
	public string Name;
	
	public GUISkin customSkin;
	
	void ScoreUpdate (int s)
	{
		score = s;
		label.text = Name + " : " + s.ToString ();
	}
	
	void Start ()
	{
		score = 0;
		label = GetComponent<UILabel> ();
	}
}
