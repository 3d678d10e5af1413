// Stands in for UnityEngine.Texture.
namespace UnityEngine;

public class Texture : Object {
}
