// Part of the engine stand-in: a running coroutine or a pending Invoke.
using System.Collections;

namespace UnityEngine;

internal class Routine {
	
	internal MonoBehaviour owner;
	internal IEnumerator steps;
	internal string method;
	internal float due, rate;
	internal int frame;
	
	internal void Run () {
		frame = Host.frame;
		if (method != null) {
			if (rate < 0) {
				Host.routines.Remove (this);
			} else {
				due += rate;
			}
			Host.Send (owner, method, null);
		} else if (steps.MoveNext ()) {
			// Any yield other than WaitForSeconds, even a nested coroutine, resumes on the next
			// frame here; Unity waits for a nested coroutine to finish.
			WaitForSeconds wait = steps.Current as WaitForSeconds;
			due = Time.time + (wait == null ? 0f : wait.seconds);
		} else {
			Host.routines.Remove (this);
		}
	}
}
