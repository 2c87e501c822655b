/// <summary>
/// Four emission patterns: Divide, DivideCircle, Burst and DivideLine.
/// </summary>
public enum EmissionType
{
	Divide,
	DivideCircle,
	Burst,
	DivideLine
}
