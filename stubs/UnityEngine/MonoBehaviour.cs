// Stands in for UnityEngine.MonoBehaviour: a script, with its coroutines and timed calls.
using System;
using System.Collections;

namespace UnityEngine;

public class MonoBehaviour : Component {
	
	internal bool awoken, started;
	
	public static void print (object message) {
		Console.WriteLine (message);
	}
	
	/// <summary>
	/// Runs the routine at once up to its first yield, then on later frames as it asks.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) {
		Routine r = new Routine { owner = this, steps = routine };
		Host.routines.Add (r);
		r.Run ();
	}
	
	public void StartCoroutine (string methodName) {
		StartCoroutine ((IEnumerator)Host.Send (this, methodName, null));
	}
	
	public void Invoke (string methodName, float time) {
		InvokeRepeating (methodName, time, -1f);
	}
	
	/// <summary>
	/// A negative repeatRate calls the method once.
	/// </summary>
	public void InvokeRepeating (string methodName, float time, float repeatRate) {
		Host.routines.Add (new Routine { owner = this, method = methodName, due = Time.time + time, rate = repeatRate, frame = Host.frame });
	}
	
	public void CancelInvoke (string methodName) {
		Host.routines.RemoveAll (r => r.owner == this && r.method == methodName);
	}
}
