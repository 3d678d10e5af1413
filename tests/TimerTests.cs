/*
 * Tests for the CountUp and CountDown timers and for GameManager's pass or fail result. The timer
 * label shows "TIME : " followed by whole seconds. GameManager.hasCalledGameOver is static, so the
 * tests check when it becomes true rather than reading it from one instance.
 */
using UnityEngine;
using Xunit;

public class TimerTests : SceneTest {
	
	static CountUp CountUpTimer (out UILabel label) {
		GameObject go = Build ("Timer");
		label = go.AddComponent<UILabel> ();
		CountUp timer = go.AddComponent<CountUp> ();
		go.SetActive (true);
		return timer;
	}
	
	[Fact]
	public void CountUp_TicksEachSecondFromZeroUntilGameOver () {
		GameManager manager = Manager ();
		CountUp timer = CountUpTimer (out UILabel label);
		timer.StartCount ();
		// One frame after StartCount, the label shows 0.
		Host.Step (Frame);
		Assert.Equal ("TIME : 0", label.text);
		Run (2f);
		Assert.Equal ("TIME : 2", label.text);
		// The manager's currentTime is expected to follow the timer.
		Assert.Equal (2f, manager.currentTime);
		manager.GameOver ();
		Run (2f);
		// After GameOver, the label stays frozen at 2.
		Assert.Equal ("TIME : 2", label.text);
		// Another script ends the game callGameOverWaitTime seconds later.
		Manager ();
		timer.EndGameFromOtherScript ();
		Run (2.9f);
		Assert.False (GameManager.hasCalledGameOver);
		Run (0.2f);
		// True between 2.9 s and 3.1 s, so the delay is 3 seconds.
		Assert.True (GameManager.hasCalledGameOver);
	}
	
	[Fact]
	public void CountDown_ReachesZeroAtSixtySecondsThenEndsTheGame () {
		Manager ();
		AudioSource buzzer = Active ("SoundGameOver").AddComponent<AudioSource> ();
		GameObject holder = Active ("btnPauseAndGameOverHolder");
		GameObject pause = Active ("Pause");
		pause.transform.parent = holder.transform;
		GameObject panel = Active ("GameOver");
		// The text is built inactive under the panel, so its activation proves the timer shows it
		// at zero.
		GameObject panelText = Build ("GameOverText");
		panelText.transform.parent = panel.transform;
		GameObject go = Build ("Timer");
		UILabel label = go.AddComponent<UILabel> ();
		CountDown timer = go.AddComponent<CountDown> ();
		go.SetActive (true);
		Host.Step (Frame);
		timer.StartCount ();
		Run (1f);
		// The count starts at 60, so one second shows 59.
		Assert.Equal ("TIME : 59", label.text);
		Run (59f);
		Assert.Equal ("TIME : 0", label.text);
		Assert.Single (buzzer.played);
		// At zero the pause button is hidden and the game-over text is shown.
		Assert.False (pause.activeSelf);
		Assert.True (panelText.activeSelf);
		Run (0.9f);
		Assert.False (GameManager.hasCalledGameOver);
		Run (0.1f);
		// The game ends one second after zero, and the buzzer does not sound again.
		Assert.True (GameManager.hasCalledGameOver);
		Assert.Single (buzzer.played);
	}
	
	[Fact]
	public void GameOver_PassesWithinThePassTimeAndFailsAfterIt () {
		GameManager manager = Manager ();
		GameObject go = Build ("Info");
		UILabel label = go.AddComponent<UILabel> ();
		go.AddComponent<InfoText> ().labelToUpdate = LabelToUpdate.Info;
		go.SetActive (true);
		manager.passTime = 10;
		manager.currentTime = 10f;
		manager.GameOver ();
		Host.Step (Frame);
		Assert.True (GameManager.hasCalledGameOver);
		// A time equal to passTime, 10 against 10, still passes.
		Assert.Equal ("PASSED", label.text);
		manager.currentTime = 11f;
		manager.GameOver ();
		Host.Step (Frame);
		// Eleven seconds, one past passTime, fails.
		Assert.Equal ("FAILED", label.text);
	}
}
