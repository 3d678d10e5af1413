using UnityEngine;

public class Destroy : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		// Removes this object ten seconds after it starts.
		Destroy (this.gameObject, 10);
	}
}
