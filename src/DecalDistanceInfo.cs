/*
 * Serializable pairing of a DecalType with a distance value for it.
 */
using UnityEngine;

[System.Serializable]
public struct DecalDistanceInfo
{
	public DecalType DecalType;

	public float DecalDistance;
}
