/*
 * Serializable shop entry for a chest: its GarageBoxType, its int price in bucks, and most-popular
 * and best-value flags.
 */
using UnityEngine;

[System.Serializable]
public struct ChestsInfo
{
	public int priceInBucks;

	public GarageBoxType chestType;

	public bool isMostPopular;

	public bool isBestValue;
}
