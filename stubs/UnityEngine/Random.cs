// Stands in for UnityEngine.Random.
namespace UnityEngine;

public class Random {
	
	private static System.Random random = new System.Random ();
	
	/// <summary>
	/// From min up to, but not including, max.
	/// </summary>
	public static int Range (int min, int max) {
		return random.Next (min, max);
	}
}
