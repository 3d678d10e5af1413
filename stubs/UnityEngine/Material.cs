// Stands in for UnityEngine.Material: a colour and textures kept by name.
using System.Collections.Generic;

namespace UnityEngine;

public class Material : Object {
	
	public Color color = new Color (1f, 1f, 1f, 1f);
	
	private Dictionary<string, Texture> textures = new Dictionary<string, Texture> ();
	
	public void SetTexture (string propertyName, Texture texture) {
		textures [propertyName] = texture;
	}
	
	public Texture GetTexture (string propertyName) {
		textures.TryGetValue (propertyName, out Texture texture);
		return texture;
	}
}
