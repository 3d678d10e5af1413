// Stands in for UnityEngine.Input: the touches, the mouse and the held buttons are plain values
// that a run sets; Host.Step keeps the last frame's buttons to tell presses and releases.
using System.Collections.Generic;

namespace UnityEngine;

public class Input {
	
	public static Touch[] touches = new Touch[0];
	
	public static int touchCount { get { return touches.Length; } }
	
	public static Vector3 mousePosition;
	
	public static HashSet<string> buttonsHeld = new HashSet<string> ();
	
	internal static HashSet<string> heldLastFrame = new HashSet<string> ();
	
	public static bool GetButton (string buttonName) {
		return buttonsHeld.Contains (buttonName);
	}
	
	public static bool GetButtonDown (string buttonName) {
		return GetButton (buttonName) && !heldLastFrame.Contains (buttonName);
	}
	
	public static bool GetButtonUp (string buttonName) {
		return !GetButton (buttonName) && heldLastFrame.Contains (buttonName);
	}
}
