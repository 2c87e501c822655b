/// <summary>
/// Layouter directions: horizontal or vertical.
/// </summary>
public enum GUILayouterType
{
	Horizontal,
	Vertical
}
