// Stands in for UnityEngine.Time: Host.Step moves it on.
namespace UnityEngine;

public class Time {
	
	public static float time;
	
	public static float deltaTime;
}
