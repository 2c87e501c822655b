/// <summary>
/// Tank shop categories: None, Usual or Premium.
/// </summary>
public enum TankShopType
{
	None,
	Usual,
    Premium
}
