/// <summary>
/// Movement states: none, moving left, moving right, or braking.
/// </summary>
public enum MovingState
{
	None,
	MoveLeft,
	MoveRight,
	Braking
}
