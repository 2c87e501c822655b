/// <summary>
/// Info popup header colors: blue, green or orange.
/// </summary>
public enum InfoPopupHeaderType
{
	Blue,
	Green,
	Orange
}
