/// <summary>
/// Store product identifiers kept as string constants. The tank IDs do not echo their constant
/// names: TANK_ARTA is "coalition", TANK_KOALITION is "frost" and TANK_FLAME is "helios". Match on
/// the constant, not on a guessed spelling.
/// </summary>
public struct ShopItemID
{
	public const string NONE 					= "";
	
	public const string STARTER_PACK 			= "starterpack";
	
	public const string COINS_PINCH 			= "coins.s";
	
	public const string COINS_POCKETFUL 		= "coins.m";
	
	public const string COINS_PILE 				= "coins.l";
	
	public const string COINS_SAFE			 	= "coins.xl";
	
	public const string REMOVE_AD			 	= "noads";

	public const string GOLD_CHEST			 	= "gold.chest";

	public const string TANK_ARTA			 	= "coalition";

	public const string TANK_BURATINO		 	= "buratino";

	public const string TANK_KOALITION		 	= "frost";

	public const string TANK_FLAME			 	= "helios";

	public const string TANK_ROCKET			 	= "blazer";
	
	public const string TANK_SEIGE			 	= "spectre";
}
