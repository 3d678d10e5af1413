// Stands in for UnityEngine.GameObject: a named, tagged object of the scene and its components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object {
	
	public string tag = "Untagged";
	
	public Transform transform { get; private set; }
	
	public bool activeSelf { get; private set; }
	
	internal List<Component> components = new List<Component> ();
	
	internal float destroyAt = float.MaxValue;
	
	public GameObject (string name) {
		this.name = name;
		activeSelf = true;
		transform = AddComponent<Transform> ();
		Host.scene.Add (this);
	}
	
	public bool activeInHierarchy {
		get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
	}
	
	public AudioSource audio { get { return GetComponent<AudioSource> (); } }
	public Renderer renderer { get { return GetComponent<Renderer> (); } }
	public Collider collider { get { return GetComponent<Collider> (); } }
	public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
	
	/// <summary>
	/// Turning an object off calls no OnDisable here, unlike Unity.
	/// </summary>
	public void SetActive (bool value) {
		bool wasActive = activeInHierarchy;
		activeSelf = value;
		if (!wasActive && activeInHierarchy) {
			Host.Wake (this);
		}
	}
	
	public void SetActiveRecursively (bool state) {
		foreach (Transform child in transform.children.ToArray ()) {
			child.gameObject.SetActiveRecursively (state);
		}
		SetActive (state);
	}
	
	public static GameObject Find (string name) {
		return Host.scene.FirstOrDefault (go => go.activeInHierarchy && go.name == name);
	}
	
	public static GameObject FindGameObjectWithTag (string tag) {
		return FindGameObjectsWithTag (tag).FirstOrDefault ();
	}
	
	/// <summary>
	/// A tag that is not defined gives an empty array here, where Unity throws.
	/// </summary>
	public static GameObject[] FindGameObjectsWithTag (string tag) {
		return Host.scene.Where (go => go.activeInHierarchy && go.tag == tag).ToArray ();
	}
	
	public T GetComponent<T> () where T : Component {
		return components.OfType<T> ().FirstOrDefault ();
	}
	
	public T AddComponent<T> () where T : Component, new () {
		T c = new T ();
		Attach (c);
		return c;
	}
	
	internal void Attach (Component c) {
		c.gameObject = this;
		components.Add (c);
		MonoBehaviour b = c as MonoBehaviour;
		if (b != null) {
			b.awoken = b.started = false;
			if (activeInHierarchy) {
				Host.Wake (b);
			}
		}
	}
	
	/// <summary>
	/// Calls the named method, private ones included, on every MonoBehaviour of this object.
	/// </summary>
	public void SendMessage (string methodName, object value = null) {
		// A method that no script has is skipped silently; Unity's SendMessage by default logs an
		// error for that.
		foreach (MonoBehaviour b in components.OfType<MonoBehaviour> ().ToArray ()) {
			Host.Send (b, methodName, value);
		}
	}
}
