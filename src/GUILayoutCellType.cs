/// <summary>
/// Sizing modes for a layout cell: fixed, flexible, or relative fixed size.
/// </summary>
public enum GUILayoutCellType
{
	FixedSize,
	Flexible,
	RelativeFixedSize
}
