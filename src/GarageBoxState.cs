/// <summary>
/// Box states: none, waiting, on a timer, or open.
/// </summary>
public enum GarageBoxState
{
	None,
	Waiting,
	Timer,
	Open
}
