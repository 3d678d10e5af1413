/*
 * Tests for in-play components: coin collection and score labels, car health and collision sounds,
 * a shadow that follows the car, and the on-screen joystick under mouse and touch input. Input is
 * set on static Input fields, and Host.Step advances a frame so components read it. The Joystick
 * and Drag helpers build the stick and make a held press followed by a move. The joystick numbers
 * are screen pixels measured from the press point.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest {
	
	[Fact]
	public void Coins_EachCoinCountsOncePlaysAndReachesTheScoreLabels () {
		GameObject managerObject = Build ("CoinsManager");
		UILabel scoreLabel = managerObject.AddComponent<UILabel> ();
		managerObject.AddComponent<Score> ().Name = "Coins";
		managerObject.AddComponent<CoinsCollectedManager> ();
		managerObject.SetActive (true);
		AudioSource sound = Active ("CoinsCollected").AddComponent<AudioSource> ();
		GameObject info = Build ("Info");
		UILabel infoLabel = info.AddComponent<UILabel> ();
		info.AddComponent<InfoText> ().labelToUpdate = LabelToUpdate.Score;
		info.SetActive (true);
		GameObject coin = Active ("Coin");
		coin.AddComponent<CoinCollected> ();
		// A first frame lets the manager, labels and coin start before the coin is touched.
		Host.Step (Frame);
		coin.SendMessage ("OnTriggerEnter");
		// Two enters in the same frame must count one coin and play one sound.
		coin.SendMessage ("OnTriggerEnter");
		Host.Step (Frame);
		Assert.Equal (1, CoinsCollectedManager.Instance.numberOfCoinsCollected);
		Assert.Single (sound.played);
		Assert.Null (GameObject.Find ("Coin"));
		// The label reads the Score Name, then the count.
		Assert.Equal ("Coins : 1", scoreLabel.text);
		Assert.Equal ("1", infoLabel.text);
	}
	
	[Fact]
	public void CarDamage_EachHitCostsHealthAndPropsPlayASoundOnceASecond () {
		// Starting the static health at 5 shows that startHealth 20 replaces it when the car
		// starts.
		CarHealth.currentHealth = 5;
		GameObject car = Build ("Car", "Car");
		car.AddComponent<CarHealth> ().startHealth = 20;
		car.AddComponent<CarCollided> ().sounds = new[] { new AudioClip () };
		AudioSource audio = car.AddComponent<AudioSource> ();
		car.SetActive (true);
		Host.Step (Frame);
		Collision wall = new Collision { gameObject = Active ("Wall") };
		Collision prop = new Collision { gameObject = Active ("Fence", "Props") };
		car.SendMessage ("OnCollisionEnter", wall);
		// An untagged wall costs 10, from 20 to 10, and plays no sound.
		Assert.Equal (10, CarHealth.currentHealth);
		Assert.Empty (audio.played);
		car.SendMessage ("OnCollisionEnter", prop);
		car.SendMessage ("OnCollisionEnter", prop);
		// From 10, two hits of 10 are expected to leave 0 rather than -10. Only one sound plays,
		// because both hits come within the same second.
		Assert.Equal (0, CarHealth.currentHealth);
		Assert.Single (audio.played);
		// After a full second, a prop hit may play again.
		Run (1f);
		car.SendMessage ("OnCollisionEnter", prop);
		Assert.Equal (2, audio.played.Count);
	}
	
	[Fact]
	public void Shadow_FollowsUnderTheObjectShrinksAsItRisesAndGoesWithIt () {
		Active ("BottomFloor");
		GameObject go = Build ("Car");
		go.AddComponent<FollowShadow> ().shadowPrefab = Active ("Shadow");
		go.transform.position = new Vector3 (3f, 0f, 4f);
		go.SetActive (true);
		Host.Step (Frame);
		// The shadow is a copy of the prefab, so it gets the "(Clone)" suffix.
		GameObject shadow = GameObject.Find ("Shadow(Clone)");
		Assert.Equal (3f, shadow.transform.position.x);
		// The shadow keeps the car's x and sits at height 0.4 whatever the car's height.
		Assert.Equal (0.4f, shadow.transform.position.y);
		Assert.Equal (0.1039701f, shadow.transform.localScale.x, 5);
		go.transform.position = new Vector3 (3f, 30f, 4f);
		Host.Step (Frame);
		// Raising the car 30 units lowers the scale by 0.1, from about 0.10397 to 0.00397.
		Assert.Equal (0.0039701f, shadow.transform.localScale.y, 5);
		Object.Destroy (go);
		Host.Step (Frame);
		// Destroying the car should take its shadow with it within a frame.
		Assert.Null (GameObject.Find ("Shadow(Clone)"));
	}
	
	static MobileJoystick Joystick () {
		GameObject go = Build ("Joystick");
		MobileJoystick stick = go.AddComponent<MobileJoystick> ();
		stick.movementbg = Active ("MovementBg");
		stick.movementjoystick = Active ("MovementStick");
		stick.rotationbg = Active ("RotationBg");
		stick.rotationjoystick = Active ("RotationStick");
		go.SetActive (true);
		// A frame lets the stick start before any input.
		Host.Step (Frame);
		return stick;
	}
	
	/// <summary>
	/// Presses at x, waits for the stick to show, then drags to x + dx, y + dy.
	/// </summary>
	static void Drag (float x, float dx, float dy) {
		Input.mousePosition = new Vector3 (x, 300f, 0f);
		Input.buttonsHeld.Add ("Fire1");
		// The press is held for half a second before the move.
		Run (0.5f);
		Input.mousePosition = new Vector3 (x + dx, 300f + dy, 0f);
		Host.Step (Frame);
	}
	
	[Fact]
	public void Joystick_MouseDragDrivesPositionOnTheLeftAndRotationOnTheRight () {
		MobileJoystick stick = Joystick ();
		// A twentieth of the width gives half the range; further is clamped to 1.
		Drag (200f, 51.2f, 0f);
		Assert.Equal (0.5f, stick.position.x, 3);
		// Moving 200 up and back to x = 200 gives y clamped to 1 and x back to 0.
		Input.mousePosition = new Vector3 (200f, 500f, 0f);
		Host.Step (Frame);
		Assert.Equal (1f, stick.position.y, 3);
		Assert.Equal (0f, stick.position.x, 3);
		// Releasing the button returns the stick to 0.
		Input.buttonsHeld.Clear ();
		Host.Step (Frame);
		Assert.Equal (0f, stick.position.y);
		// A press at 700, on the right side, moved 300 left: rotation clamps to -1 and position
		// stays 0.
		Drag (700f, -300f, 0f);
		Assert.Equal (-1f, stick.rotation.x, 3);
		Assert.Equal (0f, stick.position.x);
		Input.buttonsHeld.Clear ();
		Host.Step (Frame);
		// Between the two areas a press drives nothing.
		Drag (512f, 100f, 100f);
		Assert.Equal (0f, stick.position.x);
		Assert.Equal (0f, stick.rotation.x);
	}
	
	[Fact]
	public void Joystick_TouchDragDrivesPositionUntilTheFingerLifts () {
		Application.platform = RuntimePlatform.IPhonePlayer;
		MobileJoystick stick = Joystick ();
		Input.touches = new[] { new Touch { fingerId = 3, position = new Vector3 (200f, 300f, 0f), phase = TouchPhase.Began } };
		Host.Step (Frame);
		// The touch must go from Began to Stationary while the stick shows, as the mouse press
		// did.
		Input.touches [0].phase = TouchPhase.Stationary;
		Run (0.5f);
		// A 38.4-pixel move up is expected to give half the range on y.
		Input.touches [0].position = new Vector3 (200f, 338.4f, 0f);
		Input.touches [0].phase = TouchPhase.Moved;
		Host.Step (Frame);
		Assert.Equal (0.5f, stick.position.y, 3);
		// Lifting the finger returns y to 0.
		Input.touches [0].phase = TouchPhase.Ended;
		Host.Step (Frame);
		Assert.Equal (0f, stick.position.y);
	}
}
