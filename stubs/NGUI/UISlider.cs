// Stands in for NGUI's UISlider: a bar from 0 to 1; nothing is drawn.
using System;
using UnityEngine;

public class UISlider : MonoBehaviour {
	
	public int numberOfSteps;
	
	private float value;
	
	/// <summary>
	/// With two or more steps the value snaps to the nearest step; 0 and 1 are the end steps.
	/// </summary>
	public float sliderValue {
		get { return value; }
		set {
			this.value = Math.Clamp (value, 0f, 1f);
			if (numberOfSteps > 1) {
				this.value = (float)Math.Round (this.value * (numberOfSteps - 1)) / (numberOfSteps - 1);
			}
		}
	}
}
