/// <summary>
/// Orientations a layouter applies to: both, portrait only, or landscape only.
/// </summary>
public enum GUILayouterRotationType
{
	Both,
	Portrait,
	Landscape
}
