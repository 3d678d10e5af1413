// Stands in for UnityEngine.Application. Scenes are not here: a level load records the level's
// name and tells the scripts, and OpenURL records the address, as there is no browser.
using System.Linq;

namespace UnityEngine;

public class Application {
	
	public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
	
	public static string loadedLevelName;
	
	public static string openedURL;
	
	public static void LoadLevel (string name) {
		loadedLevelName = name;
		foreach (GameObject go in Host.scene.Where (go => go.activeInHierarchy).ToArray ()) {
			go.SendMessage ("OnLevelWasLoaded");
		}
	}
	
	public static AsyncOperation LoadLevelAsync (string levelName) {
		AsyncOperation load = new AsyncOperation { levelName = levelName };
		Host.loads.Add (load);
		return load;
	}
	
	public static void OpenURL (string url) {
		openedURL = url;
	}
}
