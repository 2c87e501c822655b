/*
 * Serializable shop entry selling diamonds plus extra diamonds for bucks; unlike ChestsInfo, the
 * price here is a float.
 */
using UnityEngine;

[System.Serializable]
public struct DiamondsInfo
{
	public int diamondsCount;

	public int additionalDiamondsCount;

	public float priceInBucks;

	public string iconSpriteName;

	public bool isMostPopular;

	public bool isBestValue;
}
