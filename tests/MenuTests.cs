/*
 * Tests for menu and scene components: scene and address loading, loader progress bars, the
 * paid-build unlock, sky boxes, platform-dependent objects and settings, timed destruction with
 * random sounds, and renderer hiding. Each test builds objects through the SceneTest helpers,
 * moves the clock with Host.Step or Run in Frame steps, and checks static Application,
 * RenderSettings and QualitySettings values. Fields are set on inactive objects before SetActive.
 * Host.Reset is called mid-test when a second run needs a fresh scene.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest {
	
	[Fact]
	public void SceneLoading_LoadSceneLoadsTheSceneOrOpensTheAddress () {
		GameObject button = Active ("Button");
		LoadScene load = button.AddComponent<LoadScene> ();
		load.SceneName = "LevelTwo";
		// The first send, with loadUrl unset, should load LevelTwo. The second, with loadUrl true,
		// should open the address without changing the loaded level, since both results are
		// checked only at the end.
		button.SendMessage ("OnSendMessage");
		load.loadUrl = true;
		load.SceneName = "http://localhost/";
		button.SendMessage ("OnSendMessage");
		Assert.Equal ("LevelTwo", Application.loadedLevelName);
		Assert.Equal ("http://localhost/", Application.openedURL);
	}
	
	/// <summary>
	/// Returns the loader inactive, so a caller can set fields such as IsFree before it starts.
	/// </summary>
	static GameObject Loader<T> () where T : MonoBehaviour, new () {
		GameObject go = Build ("Loader");
		go.AddComponent<UISlider> ();
		go.AddComponent<T> ();
		return go;
	}
	
	static void ShowsTheLoadInTenSteps (GameObject loader) {
		UISlider slider = loader.GetComponent<UISlider> ();
		loader.SetActive (true);
		// Half way the load is at 0.4, which shows as the fifth of the ten steps.
		Run (5 * Frame);
		// The ten steps run from 0 to 9, so the fifth step is 4 of 9 intervals: 4f / 9f, about
		// 0.4444, compared to four places.
		Assert.Equal (4f / 9f, slider.sliderValue, 4);
		// The scene must not load before the bar is full.
		Assert.Null (Application.loadedLevelName);
		// Fifteen frames in all bring the bar to 1, and LevelOne is then loaded.
		Run (10 * Frame);
		Assert.Equal (1f, slider.sliderValue);
		Assert.Equal ("LevelOne", Application.loadedLevelName);
	}
	
	[Fact]
	public void SceneLoading_LoadersShowTheProgressInTenSteps () {
		ShowsTheLoadInTenSteps (Loader<LoadingBar> ());
		// Without this reset, LevelOne would still be loaded from the first loader, and the null
		// check for the second loader would fail.
		Host.Reset ();
		ShowsTheLoadInTenSteps (Loader<LoaderCheckPaidGame> ());
	}
	
	[Fact]
	public void Unlock_OnlyThePaidBuildShowsTheHolder () {
		GameObject holder = Active ("Holder");
		GameObject go = Build ("Check");
		go.AddComponent<CheckUnlock> ().Holder = holder;
		GameObject free = Loader<LoaderCheckPaidGame> ();
		free.GetComponent<LoaderCheckPaidGame> ().IsFree = true;
		// A fresh install, then the free build, leave it locked; the paid build unlocks it.
		foreach (GameObject loader in new[] { free, Loader<LoaderCheckPaidGame> () }) {
			go.SetActive (true);
			Assert.False (holder.activeSelf);
			// Deactivating the checker lets the next SetActive (true) run its check again after
			// the loader has run.
			go.SetActive (false);
			loader.SetActive (true);
			// One frame lets the loader just activated do its work.
			Host.Step (Frame);
		}
		go.SetActive (true);
		Assert.True (holder.activeSelf);
	}
	
	[Fact]
	public void SkyBox_NamedSkyPutsItsSixFacesOnTheSkyMaterial () {
		LoadSkyBox sky = Active ("Sky").AddComponent<LoadSkyBox> ();
		// Each sky name is expected to reuse this one material as the skybox and change only its
		// textures.
		Material material = Resources.Load ("Texture/Sky_01") as Material;
		// Face i comes from Sky000i, so for name "7" and i = 2, "Texture/Sky_07/Sky0002" should be
		// on _BackTex.
		string[] faces = { "_FrontTex", "_UpTex", "_BackTex", "_DownTex", "_RightTex", "_LeftTex" };
		foreach (string name in new[] { "2", "7", "8", "Moon" }) {
			sky.LoadSkyBoxName (Active (name));
			Assert.Same (material, RenderSettings.skybox);
			for (int i = 0; i < faces.Length; i++) {
				// Any other name keeps the faces of sky 8.
				Object face = Resources.Load ("Texture/Sky_0" + (name == "Moon" ? "8" : name) + "/Sky000" + i);
				// Without this, a missing texture and an unset slot would both be null and pass
				// Assert.Same.
				Assert.NotNull (face);
				Assert.Same (face, material.GetTexture (faces [i]));
			}
		}
	}
	
	[Fact]
	public void Platform_SettingsAndObjectsFollowThePlatformAndScreen () {
		foreach (RuntimePlatform platform in new[] { RuntimePlatform.WindowsPlayer, RuntimePlatform.OSXPlayer, RuntimePlatform.IPhonePlayer }) {
			// The reset clears objects left from the previous platform, which GameObject.Find
			// would otherwise still find.
			Host.Reset ();
			Application.platform = platform;
			Active ("iPhoneOnly").AddComponent<DeleteIfNotiPhone> ();
			Active ("NotOnMac").AddComponent<DeleteIfOSX> ();
			Host.Step (Frame);
			// iPhoneOnly should be gone on every platform but iPhone, and NotOnMac only on OSX.
			Assert.Equal (platform != RuntimePlatform.IPhonePlayer, GameObject.Find ("iPhoneOnly") == null);
			Assert.Equal (platform == RuntimePlatform.OSXPlayer, GameObject.Find ("NotOnMac") == null);
		}
		GameObject go = Build ("Settings");
		go.AddComponent<AA_Picker> ().AALevel = 4;
		UILabel label = go.AddComponent<UILabel> ();
		go.AddComponent<GetScreenDPI> ();
		go.SetActive (true);
		// Zeroing this first means a 4 afterwards can only come from the picker.
		QualitySettings.antiAliasing = 0;
		Application.LoadLevel ("LevelTwo");
		Screen.dpi = 326f;
		Host.Step (Frame);
		Assert.Equal (4, QualitySettings.antiAliasing);
		Assert.Equal ("326", label.text);
		// One path that exists and one that does not. For each, the texture should match what
		// Resources.Load gives for that path.
		foreach (string path in new[] { "Texture/Sky_02/Sky0003", "Texture/None" }) {
			GameObject image = Build ("Image");
			UITexture texture = image.AddComponent<UITexture> ();
			image.AddComponent<ChooseImage> ().textureLow = path;
			image.SetActive (true);
			Assert.Same (Resources.Load (path), texture.mainTexture);
		}
		// This proves the first pass compared a real texture.
		Assert.NotNull (Resources.Load ("Texture/Sky_02/Sky0003"));
	}
	
	[Fact]
	public void Lifetime_DestroyAfterTenSecondsAndSoundsEveryFiveToNine () {
		GameObject go = Build ("Birds");
		AudioSource sound = go.AddComponent<AudioSource> ();
		go.AddComponent<RandomSoundPlay> ();
		go.AddComponent<Destroy> ();
		go.SetActive (true);
		List<float> times = new List<float> ();
		// Each frame in which the played count grows records the current time as a sound start.
		while (GameObject.Find ("Birds") != null) {
			Host.Step (Frame);
			if (sound.played.Count > times.Count) {
				times.Add (Time.time);
			}
		}
		// The object goes at 10 s and is seen missing one frame later. Frame is a power of two, so
		// the sum is exact.
		Assert.Equal (10f + Frame, Time.time);
		Assert.Equal (Frame, times [0]);
		float wait = times [1] - times [0];
		Assert.InRange (wait, 5f, 9f);
		// The gap is a whole number of seconds, for example 7, not 7.3.
		Assert.Equal (System.Math.Round (wait), wait, 4);
	}
	
	[Fact]
	public void ShowAndHide_TurnsTheParentsRenderersOnOrOffButTriggers () {
		GameObject car = Active ("Car");
		GameObject body = Active ("Body");
		GameObject wheel = Active ("Wheel");
		GameObject trigger = Active ("Trigger", "trigger");
		// Body and trigger become children of car, and wheel a child of body.
		body.transform.parent = trigger.transform.parent = car.transform;
		wheel.transform.parent = body.transform;
		foreach (GameObject go in new[] { car, body, wheel, trigger }) {
			go.AddComponent<Renderer> ();
		}
		Helper helper = Active ("Helper").AddComponent<Helper> ();
		// Passing body should switch off the renderers of its parent car, of body and of wheel,
		// but not the child tagged trigger.
		helper.HideShowRenderer (body, false);
		Assert.False (car.renderer.enabled || body.renderer.enabled || wheel.renderer.enabled);
		Assert.True (trigger.renderer.enabled);
		helper.HideShowRenderer (body, true);
		Assert.True (car.renderer.enabled && body.renderer.enabled && wheel.renderer.enabled);
	}
}
