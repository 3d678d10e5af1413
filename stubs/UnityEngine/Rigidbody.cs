// Stands in for UnityEngine.Rigidbody: there is no physics.
namespace UnityEngine;

public class Rigidbody : Component {
	
	public bool isKinematic;
}
