/*
 * Sets the "Unlock" preference to 1 unless IsFree is set, saves preferences, then loads
 * GameManager.sCurrentLevel asynchronously, copying its progress into this object's UISlider every
 * 0.01 seconds.
 */
using UnityEngine;

public class LoaderCheckPaidGame : MonoBehaviour
{
	public AsyncOperation loadOp;
	public bool IsFree = false;
	private UISlider slider;
	
	void Start ()
	{
		if (IsFree == false) {
			PlayerPrefs.SetInt ("Unlock", 1);
		}
		
		PlayerPrefs.Save ();
		
		slider = gameObject.GetComponent<UISlider>();
		loadOp = Application.LoadLevelAsync (GameManager.sCurrentLevel);
		InvokeRepeating ("count", 0.01f, 0.01f);
	}
	
	void count () {
		slider.numberOfSteps  = 10;
		slider.sliderValue = loadOp.progress;
	}
}
