// Stands in for UnityEngine.Resources: loads from the Resources folder copied beside the build,
// a .mat file as a Material and a .png as a Texture2D. Each asset is loaded once and shared.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine;

public class Resources {
	
	internal static Dictionary<string, Object> loaded = new Dictionary<string, Object> ();
	
	public static Object Load (string path) {
		if (!loaded.TryGetValue (path, out Object asset)) {
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path);
			if (File.Exists (file + ".mat")) {
				asset = new Material ();
			} else if (File.Exists (file + ".png")) {
				asset = new Texture2D ();
			} else {
				return null;
			}
			asset.name = Path.GetFileName (path);
			loaded [path] = asset;
		}
		return asset;
	}
}
