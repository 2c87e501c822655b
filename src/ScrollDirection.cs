/// <summary>
/// Scroll axes: horizontal, vertical, or along Z.
/// </summary>
public enum ScrollDirection
{
	Horizontal,
	Vertical,
	ByZ
}
