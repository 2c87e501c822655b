/// <summary>
/// All is 3, which equals Tank (1) and Terrain (2) combined as bits.
/// </summary>
public enum CollideObjectType
{
	None = 0,
	Tank = 1,
	Terrain = 2,
	All = 3
}
