/// <summary>
/// Three modes for a Bezier control point: Free, Aligned and Mirrored.
/// </summary>
public enum BezierControlPointMode
{
	Free,
	Aligned,
	Mirrored
}
