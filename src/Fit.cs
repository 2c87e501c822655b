/// <summary>
/// Fit modes: no fitting, by height, by width, or full.
/// </summary>
public enum Fit
{
	DontFit,
	Height,
	Width,
	Full
}
