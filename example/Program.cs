// The start: does the engine's part for one hay level, as its scene would. It builds the level's
// objects from the game's scripts, starts the timer, steps the clock and, at each second given,
// drives the car into the next bale. All that it prints is the labels' text.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Program {
	
	static List<GameObject> built = new List<GameObject> ();
	
	/// <summary>
	/// Objects are built inactive, so their fields are set before they wake.
	/// </summary>
	static GameObject Build (string name, string tag = "Untagged") {
		GameObject go = new GameObject (name);
		go.SetActive (false);
		go.tag = tag;
		built.Add (go);
		return go;
	}
	
	public static void Main (string[] args) {
		float[] seconds = (args.Length > 0 ? args : new[] { "2", "5", "8" }).Select (float.Parse).ToArray ();
		
		Build ("GameManager").AddComponent<GameManager> ();
		Build ("LabelGameStart").AddComponent<UILabel> ();
		LevelTwo level = Build ("Level", "Level").AddComponent<LevelTwo> ();
		level.text = "Drive into every hay bale";
		level.passTime = 10;
		level.gameObjectsToHide = new List<GameObject> ();
		List<GameObject> bales = new List<GameObject> ();
		foreach (float second in seconds) {
			GameObject bale = Build ("Bale", "Task");
			bale.AddComponent<HayTrigger> ();
			bale.AddComponent<Collider> ();
			bale.AddComponent<Renderer> ();
			bales.Add (bale);
		}
		GameObject timer = Build ("Timer");
		timer.AddComponent<UILabel> ();
		CountUp countUp = timer.AddComponent<CountUp> ();
		GameObject info = Build ("Info");
		info.AddComponent<UILabel> ();
		info.AddComponent<InfoText> ().labelToUpdate = LabelToUpdate.Info;
		Collider car = Build ("Car", "Car").AddComponent<Collider> ();
		
		foreach (GameObject go in built) {
			go.SetActive (true);
		}
		// The level's start button.
		countUp.StartCount ();
		
		UILabel[] labels = built.Select (go => go.GetComponent<UILabel> ()).Where (label => label != null).ToArray ();
		string[] shown = new string[labels.Length];
		int next = 0;
		bool over = false;
		while (!over && Time.time < 60f) {
			over = GameManager.hasCalledGameOver;
			Host.Step (0.02f);
			if (next < bales.Count && Time.time + 1e-4f >= seconds [next]) {
				// The physics' part: the car reaches the next bale.
				bales [next++].SendMessage ("OnTriggerEnter", car);
			}
			for (int i = 0; i < labels.Length; i++) {
				if (labels [i].text != shown [i]) {
					shown [i] = labels [i].text;
					Console.WriteLine ("{0,5:0.00}s  {1}: {2}", Time.time, labels [i].name, shown [i]);
				}
			}
		}
	}
}
