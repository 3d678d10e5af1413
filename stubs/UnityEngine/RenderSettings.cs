// Stands in for UnityEngine.RenderSettings: nothing is drawn.
namespace UnityEngine;

public class RenderSettings {
	
	public static Material skybox;
}
