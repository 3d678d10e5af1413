// Stands in for UnityEngine.Collider: there is no physics, so a run hands in its messages.
namespace UnityEngine;

public class Collider : Component {
	
	public bool enabled = true;
}
