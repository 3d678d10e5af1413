// Stands in for UnityEngine.Component: a part of a GameObject.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component : Object {
	
	public GameObject gameObject { get; internal set; }
	
	public Transform transform { get { return gameObject.transform; } }
	
	public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
	
	public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	
	public AudioSource audio { get { return gameObject.audio; } }
	
	public T GetComponent<T> () where T : Component {
		return gameObject.GetComponent<T> ();
	}
	
	/// <summary>
	/// This object's and its active descendants' components of type T.
	/// </summary>
	public T[] GetComponentsInChildren<T> () where T : Component {
		List<T> found = gameObject.components.OfType<T> ().ToList ();
		foreach (Transform child in transform.children) {
			if (child.gameObject.activeInHierarchy) {
				found.AddRange (child.GetComponentsInChildren<T> ());
			}
		}
		return found.ToArray ();
	}
}
