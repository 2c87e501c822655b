/// <summary>
/// Identifiers for the two tutorial terrain curves.
/// </summary>
public enum TerrainCurveType
{
    TutorialCurve1,
    TutorialCurve2
}
