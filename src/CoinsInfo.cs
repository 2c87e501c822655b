/*
 * Serializable shop entry selling coins plus extra coins for a price in diamonds, with an icon
 * sprite name and popularity flags.
 */
using UnityEngine;

[System.Serializable]
public struct CoinsInfo
{
	public int coinsCount;

	public int additionalCoinsCount;

	public int priceInDiamonds;

	public string iconSpriteName;

	public bool isMostPopular;

	public bool isBestValue;
}
