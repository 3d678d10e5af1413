// Stands in for UnityEngine.Renderer: nothing is drawn.
namespace UnityEngine;

public class Renderer : Component {
	
	public bool enabled = true;
	
	public Material material = new Material ();
}
