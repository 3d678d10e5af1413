// Stands in for UnityEngine.AudioSource: no sound device is used; it records what it was told
// to play.
using System.Collections.Generic;

namespace UnityEngine;

public class AudioSource : Component {
	
	public AudioClip clip;
	
	public List<AudioClip> played = new List<AudioClip> ();
	
	public void Play () {
		played.Add (clip);
	}
	
	public void PlayOneShot (AudioClip clip) {
		played.Add (clip);
	}
}
