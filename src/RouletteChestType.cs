/// <summary>
/// Roulette chest kinds: Free, Ad and Gold.
/// </summary>
public enum RouletteChestType
{
	Free,
	
	Ad,
	
	Gold
}
