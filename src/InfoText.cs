/*
 * Every frame, copies either the static theText or Score.score into this object's UILabel,
 * depending on labelToUpdate.
 */
using UnityEngine;

public class InfoText : MonoBehaviour {
	
	public LabelToUpdate labelToUpdate;
	private UILabel label;
	public static string theText;
	void Awake () {
		label = GetComponent<UILabel>();
	}
	
	void Update () {
		switch (labelToUpdate) {
		case LabelToUpdate.Info :
			label.text = theText;
			break;
		case LabelToUpdate.Score :
			label.text = Score.score.ToString();
			break;
		}
	}
}
