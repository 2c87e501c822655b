/// <summary>
/// Freeze effects: none, unable to move, or reduced speed.
/// </summary>
public enum FreezeType
{
	None,
	CantMove,
	DecreaseSpeed
}
