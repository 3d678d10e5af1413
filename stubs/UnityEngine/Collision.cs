// Stands in for UnityEngine.Collision, which a run hands in with OnCollisionEnter.
namespace UnityEngine;

public class Collision {
	
	public GameObject gameObject;
}
