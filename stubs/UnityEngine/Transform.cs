// Stands in for UnityEngine.Transform: an object's place, size and place in the hierarchy.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component {
	
	public Vector3 position;
	
	public Vector3 localScale = Vector3.one;
	
	internal List<Transform> children = new List<Transform> ();
	
	private Transform parentTransform;
	
	public Transform parent {
		get { return parentTransform; }
		set {
			if (parentTransform != null) {
				parentTransform.children.Remove (this);
			}
			parentTransform = value;
			if (value != null) {
				value.children.Add (this);
			}
		}
	}
	
	public Transform GetChild (int index) {
		return children [index];
	}
}
