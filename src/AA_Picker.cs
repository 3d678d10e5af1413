/*
 * Sets QualitySettings.antiAliasing to the inspector value AALevel in Awake and again from
 * OnLevelWasLoaded, so each finished scene load reapplies the same level.
 */
using UnityEngine;

public class AA_Picker : MonoBehaviour {
	
	public int iPhone_;
	public int iPhone3G_; 
	public int iPhone3GS_;
	public int iPhone4_;
	public int iPhone4S_ = 2;
	public int iPhone5_ = 8;
	public int iPodTouch1Gen_;
	public int iPodTouch2Gen_;
	public int iPodTouch3Gen_;
	public int iPodTouch4Gen_;
	public int iPodTouch5Gen_ = 4;
	public int iPad1Gen_;
	public int iPad2Gen_ = 4;
	public int iPad3Gen_ = 2;
	public int Unknown_;
	
	public int AALevel;
	
	void Awake () {
		SetAA ();
	}
	
	void SetAA () {
		QualitySettings.antiAliasing = AALevel;
	}
	
	void OnLevelWasLoaded () {
		SetAA ();
	}
}
