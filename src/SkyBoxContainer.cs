/// <summary>
/// A serializable class with no members, so an instance carries no data.
/// </summary>
[System.Serializable]
public class SkyBoxContainer {
}
