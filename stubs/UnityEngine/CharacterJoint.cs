// Stands in for UnityEngine.CharacterJoint: there is no physics.
namespace UnityEngine;

public class CharacterJoint : Component {
	
	public Rigidbody connectedBody;
}
