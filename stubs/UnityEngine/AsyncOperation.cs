// Stands in for UnityEngine.AsyncOperation: a background level load that takes ten frames.
using System;

namespace UnityEngine;

public class AsyncOperation {
	
	public float progress { get; private set; }
	
	internal string levelName;
	
	private int frames;
	
	internal void Advance () {
		progress = Math.Min (1f, ++frames / 10f);
		if (progress >= 1f) {
			Host.loads.Remove (this);
			Application.LoadLevel (levelName);
		}
	}
}
