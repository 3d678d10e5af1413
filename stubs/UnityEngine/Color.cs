// Stands in for UnityEngine.Color.
namespace UnityEngine;

public struct Color {
	
	public float r, g, b, a;
	
	/// <summary>
	/// Unity also has a three-value form that sets alpha to 1.
	/// </summary>
	public Color (float r, float g, float b, float a) {
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}
	
	public static Color clear { get { return new Color (0f, 0f, 0f, 0f); } }
	
	public static Color Lerp (Color from, Color to, float t) {
		t = System.Math.Clamp (t, 0f, 1f);
		return new Color (from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
	}
}
