// Stands in for hoMove, the waypoint mover of a path asset: walks its object from waypoint to
// waypoint at speed units a second; Pause and Resume stop and restart the walk.
using UnityEngine;

public class hoMove : MonoBehaviour {
	
	public Vector3[] waypoints = new Vector3[0];
	
	public float speed = 1f;
	
	private int next;
	private bool paused;
	
	public void Pause () {
		paused = true;
	}
	
	public void Resume () {
		paused = false;
	}
	
	void Update () {
		if (paused || next >= waypoints.Length) {
			return;
		}
		float step = speed * Time.deltaTime;
		float left = Vector3.Distance (transform.position, waypoints [next]);
		if (left <= step) {
			transform.position = waypoints [next++];
		} else {
			Vector3 way = waypoints [next] - transform.position;
			way.Normalize ();
			transform.position = transform.position + way * step;
		}
	}
}
