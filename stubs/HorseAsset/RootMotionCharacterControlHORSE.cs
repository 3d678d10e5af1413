// Stands in for the horse controller of an animal asset pack: nothing calls a member of it.
using UnityEngine;

public class RootMotionCharacterControlHORSE : MonoBehaviour {
}
