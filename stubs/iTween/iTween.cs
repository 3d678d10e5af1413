// Stands in for the iTween tweening library: only ColorTo, which fades the colour of an object's
// renderer to a colour over a time. An object without a renderer is left as it is.
using UnityEngine;

public class iTween : MonoBehaviour {
	
	private Color from, to;
	private float startTime, duration;
	
	public static void ColorTo (GameObject target, Color color, float time) {
		if (target.renderer == null) {
			return;
		}
		iTween tween = target.GetComponent<iTween> () ?? target.AddComponent<iTween> ();
		tween.from = target.renderer.material.color;
		tween.to = color;
		tween.startTime = Time.time;
		tween.duration = time;
	}
	
	void Update () {
		float t = duration > 0f ? (Time.time - startTime) / duration : 1f;
		gameObject.renderer.material.color = Color.Lerp (from, to, t);
	}
}
