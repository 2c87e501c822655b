/// <summary>
/// Gift header colors: blue or orange.
/// </summary>
public enum GiftHeaderType
{
	Blue,
	Orange
}
