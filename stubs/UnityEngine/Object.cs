// Stands in for UnityEngine.Object, the base of everything the engine keeps.
using System;

namespace UnityEngine;

public class Object {
	
	public virtual string name { get; set; }
	
	/// <summary>
	/// Removes a GameObject and its children at the end of the frame, or t seconds later.
	/// </summary>
	public static void Destroy (Object obj, float t = 0f) {
		GameObject go = (GameObject)obj;
		go.destroyAt = Math.Min (go.destroyAt, Time.time + t);
	}
	
	/// <summary>
	/// Copies a GameObject with its tag, place, size and components, as from a prefab.
	/// </summary>
	public static Object Instantiate (Object original) {
		GameObject source = (GameObject)original;
		GameObject copy = new GameObject (source.name + "(Clone)");
		copy.tag = source.tag;
		copy.transform.position = source.transform.position;
		copy.transform.localScale = source.transform.localScale;
		copy.SetActive (source.activeSelf);
		foreach (Component c in source.components) {
			if (!(c is Transform)) {
				Component clone = (Component)c.MemberwiseClone ();
				copy.Attach (clone);
			}
		}
		return copy;
	}
}
