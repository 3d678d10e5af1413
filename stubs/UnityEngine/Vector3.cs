// Stands in for UnityEngine.Vector3.
using System;

namespace UnityEngine;

public struct Vector3 {
	
	public float x, y, z;
	
	/// <summary>
	/// Unity also has a two-value form that sets z to 0.
	/// </summary>
	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}
	
	public static Vector3 one { get { return new Vector3 (1f, 1f, 1f); } }
	
	public static Vector3 operator + (Vector3 a, Vector3 b) {
		return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
	}
	
	public static Vector3 operator - (Vector3 a, Vector3 b) {
		return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
	}
	
	public static Vector3 operator * (Vector3 a, float d) {
		return new Vector3 (a.x * d, a.y * d, a.z * d);
	}
	
	public static float Distance (Vector3 a, Vector3 b) {
		Vector3 d = a - b;
		return (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
	}
	
	/// <summary>
	/// Makes this vector one long, or zero when it is too short to have a direction.
	/// </summary>
	public void Normalize () {
		float length = Distance (this, new Vector3 ());
		this = length > 1e-5f ? this * (1f / length) : new Vector3 ();
	}
	
	public static implicit operator Vector2 (Vector3 v) {
		return new Vector2 { x = v.x, y = v.y };
	}
	
	public static implicit operator Vector3 (Vector2 v) {
		return new Vector3 (v.x, v.y, 0f);
	}
}
