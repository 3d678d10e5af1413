// Stands in for UnityEngine.WaitForSeconds: a coroutine that yields it resumes once Time.time
// has moved on by that much.
namespace UnityEngine;

public class WaitForSeconds {
	
	internal float seconds;
	
	public WaitForSeconds (float seconds) {
		this.seconds = seconds;
	}
}
