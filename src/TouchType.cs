/// <summary>
/// Touch gesture kinds: target, swipe, zoom, tap, or tank control.
/// </summary>
public enum TouchType
{
	None,

	Target,

	Swipe,

	Zoom,

	Tap,

	TankControl
}
