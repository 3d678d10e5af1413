// Stands in for UnityEngine.QualitySettings: nothing is drawn.
namespace UnityEngine;

public class QualitySettings {
	
	public static int antiAliasing;
}
