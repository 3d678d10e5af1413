// Stands in for UnityEngine.PlayerPrefs: the saved values are kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine;

public class PlayerPrefs {
	
	internal static Dictionary<string, int> ints = new Dictionary<string, int> ();
	
	/// <summary>
	/// A key never set reads as 0.
	/// </summary>
	public static int GetInt (string key) {
		ints.TryGetValue (key, out int value);
		return value;
	}
	
	public static void SetInt (string key, int value) {
		ints [key] = value;
	}
	
	public static void Save () {
	}
}
