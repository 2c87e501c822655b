/// <summary>
/// Six banner placements: the top or bottom edge, or one of four corners.
/// </summary>
public enum BannerPosition
{
	Top,
	Bottom,
	TopLeft,
	TopRight,
	BottomLeft,
	BottomRight
}
