// Stands in for UnityEngine.Screen: plain values that a run sets.
namespace UnityEngine;

public class Screen {
	
	public static int width = 1024;
	
	public static int height = 768;
	
	public static float dpi;
}
