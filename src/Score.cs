using UnityEngine;

public class Score : MonoBehaviour
{
	private UILabel textMesh;
	
	public static int score;
	public static int lastScore;
	public static int lives = 3;
	
	public string Name;
	
	public GUISkin customSkin;
	
	/// <summary>
	/// Sets the shared static score that InfoText shows, and also this label.
	/// </summary>
	void ScoreUpdate (int s)
	{
		score = s;
		textMesh.text = Name + " : " + s.ToString ();
	}
	
	void Start ()
	{
		score = 0;
		textMesh = GetComponent<UILabel> ();
	}
}
