/*
 * Loads GameManager.sCurrentLevel asynchronously and every 0.01 seconds copies its progress into
 * this object's UISlider, snapped to 10 steps.
 */
using UnityEngine;

public class LoadingBar : MonoBehaviour {
	
	public AsyncOperation loadOp;
	
	private UISlider slider;
	
	void Start () {
		slider = gameObject.GetComponent<UISlider>();
		loadOp = Application.LoadLevelAsync(GameManager.sCurrentLevel);
		InvokeRepeating ("count", 0.01f, 0.01f);
	}
	
	void count () {
		slider.numberOfSteps  = 10;
		slider.sliderValue = loadOp.progress;
	}
	
}
