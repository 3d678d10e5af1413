/// <summary>
/// Two label kinds: Info, value 0, and Score, value 1.
/// </summary>
public enum LabelToUpdate {
	Info,
	Score
}
