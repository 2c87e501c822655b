/// <summary>
/// Garage box tiers: None first, then Basic, Silver, Gold, MVP and FourHours.
/// </summary>
[System.Serializable]
public enum GarageBoxType
{
	None,
	Basic,
	Silver,
	Gold,
	MVP,
	FourHours
}
