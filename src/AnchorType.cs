/// <summary>
/// Five anchor choices: the four sides of an area and its center.
/// </summary>
public enum AnchorType
{
	Top,
	Bottom,
	Left,
	Right,
	Center
}
