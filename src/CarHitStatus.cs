/// <summary>
/// Two states with underlying values 0 and 1: noHit, then hit.
/// </summary>
public enum CarHitStatus {
	noHit,
	hit
}
