// Stand-in only: the engine's own part, which a run calls. Step plays one frame of a given
// length; Reset clears the scene and the stand-in's static state between runs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Host {
	
	internal static List<GameObject> scene = new List<GameObject> ();
	internal static List<Routine> routines = new List<Routine> ();
	internal static List<AsyncOperation> loads = new List<AsyncOperation> ();
	internal static int frame;
	
	/// <summary>
	/// Start for new scripts, Update, the due Invokes and coroutines, LateUpdate, the level
	/// loads, then the destroys that are due. Scripts hidden earlier in the frame are skipped.
	/// </summary>
	public static void Step (float seconds) {
		Time.deltaTime = seconds;
		Time.time += seconds;
		frame++;
		foreach (MonoBehaviour b in Live ()) {
			if (!b.started && b.gameObject.activeInHierarchy) {
				b.started = true;
				IEnumerator routine = Send (b, "Start", null) as IEnumerator;
				if (routine != null) {
					b.StartCoroutine (routine);
				}
			}
		}
		foreach (MonoBehaviour b in Live ()) {
			if (b.started && b.gameObject.activeInHierarchy) {
				Send (b, "Update", null);
			}
		}
		foreach (Routine r in routines.ToArray ()) {
			// A small margin keeps float sums of frame lengths from missing a due time.
			if (r.frame < frame && Time.time + 1e-4f >= r.due && routines.Contains (r)) {
				r.Run ();
			}
		}
		foreach (MonoBehaviour b in Live ()) {
			if (b.started && b.gameObject.activeInHierarchy) {
				Send (b, "LateUpdate", null);
			}
		}
		foreach (AsyncOperation load in loads.ToArray ()) {
			load.Advance ();
		}
		foreach (GameObject go in scene.ToArray ()) {
			if (go.destroyAt <= Time.time + 1e-4f) {
				Remove (go);
			}
		}
		Input.heldLastFrame = new HashSet<string> (Input.buttonsHeld);
	}
	
	public static void Reset () {
		scene.Clear ();
		routines.Clear ();
		loads.Clear ();
		Time.time = 0f;
		Screen.width = 1024;
		Screen.height = 768;
		Screen.dpi = 0f;
		Input.touches = new Touch[0];
		Input.mousePosition = new Vector3 ();
		Input.buttonsHeld.Clear ();
		Input.heldLastFrame.Clear ();
		Application.platform = RuntimePlatform.WindowsPlayer;
		Application.loadedLevelName = Application.openedURL = null;
		PlayerPrefs.ints.Clear ();
		Resources.loaded.Clear ();
		QualitySettings.antiAliasing = 0;
		RenderSettings.skybox = null;
	}
	
	static List<MonoBehaviour> Live () {
		return scene.Where (go => go.activeInHierarchy).SelectMany (go => go.components.OfType<MonoBehaviour> ()).ToList ();
	}
	
	/// <summary>
	/// Awake once, then OnEnable, for each script of an object that has become active.
	/// </summary>
	internal static void Wake (GameObject go) {
		if (go.activeInHierarchy) {
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour> ().ToArray ()) {
				Wake (b);
			}
			foreach (Transform child in go.transform.children.ToArray ()) {
				Wake (child.gameObject);
			}
		}
	}
	
	internal static void Wake (MonoBehaviour b) {
		if (!b.awoken) {
			b.awoken = true;
			Send (b, "Awake", null);
		}
		Send (b, "OnEnable", null);
	}
	
	/// <summary>
	/// Calls a script's method by name, with the value when it takes one; a script without it
	/// is skipped.
	/// </summary>
	internal static object Send (MonoBehaviour b, string name, object value) {
		MethodInfo m = b.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null) {
			return null;
		}
		return m.Invoke (b, m.GetParameters ().Length == 0 ? null : new object[] { value });
	}
	
	static void Remove (GameObject go) {
		if (scene.Remove (go)) {
			foreach (Transform child in go.transform.children.ToArray ()) {
				Remove (child.gameObject);
			}
			go.transform.parent = null;
			routines.RemoveAll (r => r.owner.gameObject == go);
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour> ()) {
				Send (b, "OnDestroy", null);
			}
		}
	}
}
