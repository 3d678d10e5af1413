// Stands in for UnityEngine.RuntimePlatform: the platforms that the scripts tell apart.
namespace UnityEngine;

public enum RuntimePlatform {
	WindowsPlayer,
	OSXPlayer,
	IPhonePlayer,
	Android
}
