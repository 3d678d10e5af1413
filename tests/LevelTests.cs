using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest {
	
	/// <summary>
	/// setUp fills the script's fields while the object is still only built; the caller activates
	/// it afterwards.
	/// </summary>
	static GameObject Level<T> (Action<T> setUp) where T : MonoBehaviour, new () {
		Manager ();
		Active ("LabelGameStart").AddComponent<UILabel> ();
		GameObject go = Build ("Level", "Level");
		setUp (go.AddComponent<T> ());
		return go;
	}
	
	static void Intro<T> (Action<T> setUp, string shown) where T : MonoBehaviour, new () {
		Host.Reset ();
		// One step comes before the checks, because Host.Step is where Start runs for a newly
		// active script.
		Level<T> (setUp).SetActive (true);
		Host.Step (Frame);
		Assert.Equal (shown, GameObject.Find ("LabelGameStart").GetComponent<UILabel> ().text);
		Assert.Equal (30, GameManager.Instance.passTime);
	}
	
	[Fact]
	public void LevelIntro_ShowsTheTextAndHandsOnThePassTime () {
		Intro<LevelOne> (level => { level.text = "Go"; level.passTime = 30; }, "Go");
		Intro<LevelThree> (level => { level.text = "Go"; level.passTime = 30; }, "Go");
		Intro<LevelFive> (level => { level.text = "Go"; level.passTime = 30; }, "Go");
		// Only the hay level adds a pass-time line under the text, and it is given an empty hide
		// list.
		Intro<LevelTwo> (level => { level.text = "Go"; level.passTime = 30; level.gameObjectsToHide = new List<GameObject> (); }, "Go\nPass 30 secs");
	}
	
	[Fact]
	public void HayLevel_EachBaleCountsOnceForTheCarAndTheLastEndsTheGame () {
		// This object is tagged Task like the bales but sits in the hide list; the count of 2
		// after the first step shows that it is left out.
		GameObject hidden = Active ("Hidden", "Task");
		LevelTwo level = null;
		GameObject go = Level<LevelTwo> (l => level = l);
		level.gameObjectsToHide = new List<GameObject> { hidden };
		GameObject[] bales = new GameObject[2];
		for (int i = 0; i < bales.Length; i++) {
			bales [i] = Active ("Bale", "Task");
			bales [i].AddComponent<HayTrigger> ();
			bales [i].AddComponent<Collider> ();
			bales [i].AddComponent<Renderer> ();
		}
		GameObject car = Active ("Car", "Car");
		GameObject tree = Active ("Tree");
		go.SetActive (true);
		Host.Step (Frame);
		Assert.Equal (2, level.hayCount);
		// A tree, then the car by trigger and by collision, all hit the first bale, yet the count
		// falls by one only, from 2 to 1.
		bales [0].SendMessage ("OnCollisionEnter", new Collision { gameObject = tree });
		bales [0].SendMessage ("OnTriggerEnter", car.AddComponent<Collider> ());
		bales [0].SendMessage ("OnCollisionEnter", new Collision { gameObject = car });
		Host.Step (Frame);
		Assert.Equal (1, level.hayCount);
		// A counted bale has its renderer and collider switched off and its tag emptied.
		Assert.False (bales [0].renderer.enabled || bales [0].collider.enabled);
		Assert.Equal ("", bales [0].tag);
		Assert.False (GameManager.hasCalledGameOver);
		// The last bale, hit by a collision alone, must end the game by the following step.
		bales [1].SendMessage ("OnCollisionEnter", new Collision { gameObject = car });
		Host.Step (Frame);
		Assert.False (bales [1].collider.enabled);
		Assert.True (GameManager.hasCalledGameOver);
	}
	
	[Fact]
	public void TrailerHitch_DetachesAndJoinsTheTrailerSoonAfterTheStart () {
		GameObject tractor = Active ("Tractor");
		// The trailer starts as a kinematic child of the tractor; after the start it must stand
		// alone, non-kinematic, and be held by a CharacterJoint on the tractor.
		GameObject trailer = Build ("Trailer");
		trailer.transform.parent = tractor.transform;
		trailer.AddComponent<Rigidbody> ().isKinematic = true;
		Level<LevelThree> (level => { level.Tractor = tractor; level.Trailer = trailer; }).SetActive (true);
		// Four waits of 0.1 s, each ending on a frame.
		Run (0.6f);
		Assert.True (trailer.activeSelf);
		Assert.Null (trailer.transform.parent);
		Assert.Same (trailer.rigidbody, tractor.GetComponent<CharacterJoint> ().connectedBody);
		Assert.False (trailer.rigidbody.isKinematic);
	}
	
	[Fact]
	public void Horse_WalksOnlyWhileTheCarIsInsideItsTrigger () {
		GameObject horse = Build ("Horse");
		hoMove mover = horse.AddComponent<hoMove> ();
		// At hoMove's default speed of one unit a second toward a waypoint 100 away, half a second
		// of walking moves the horse about 0.5 along x.
		mover.waypoints = new[] { new Vector3 (100f, 0f, 0f) };
		horse.AddComponent<MoveHorse> ().h = mover;
		horse.SetActive (true);
		Collider car = Active ("Car", "Car").AddComponent<Collider> ();
		Func<float> walked = () => {
			float x = horse.transform.position.x;
			Run (0.5f);
			return horse.transform.position.x - x;
		};
		// The horse must first pass 0.9 within 1.1 s, then stand still for half a second while no
		// car is inside.
		Run (1.1f);
		Assert.True (horse.transform.position.x > 0.9f);
		Assert.Equal (0f, walked ());
		horse.SendMessage ("OnTriggerEnter", car);
		Run (0.5f);
		Assert.True (walked () > 0.4f);
		horse.SendMessage ("OnTriggerExit", car);
		Run (0.5f);
		Assert.Equal (0f, walked ());
	}
	
	static void EndsOnFirstEntryOnly (GameObject goal, Collider ignored, Collider entering) {
		GameManager manager = Manager ();
		goal.SendMessage ("OnTriggerEnter", ignored);
		Assert.False (GameManager.hasCalledGameOver);
		goal.SendMessage ("OnTriggerEnter", entering);
		Assert.Equal ("PASSED", InfoText.theText);
		// A second entry would now fail the level.
		manager.currentTime = 99f;
		goal.SendMessage ("OnTriggerEnter", entering);
		Assert.Equal ("PASSED", InfoText.theText);
	}
	
	[Fact]
	public void Goal_EndsTheGameOnTheFirstEntryOnly () {
		// The roles swap between the two passes: GoalTrigger must skip the tractor and end on the
		// Car-tagged car, while GoalTriggerNew, set to find Tractor, must skip the car.
		Collider car = Active ("Car", "Car").AddComponent<Collider> ();
		Collider tractor = Active ("Tractor").AddComponent<Collider> ();
		GameObject goal = Active ("Goal");
		goal.AddComponent<GoalTrigger> ();
		EndsOnFirstEntryOnly (goal, tractor, car);
		GameObject goalNew = Active ("GoalNew");
		goalNew.AddComponent<GoalTriggerNew> ().nameToFind = "Tractor";
		EndsOnFirstEntryOnly (goalNew, car, tractor);
	}
}
