/*
 * Serializable spawn entry: a decal type and how many stones use it.
 */
using System;

[Serializable]
public struct StoneSpawnInfo
{
	public DecalType DecalType;
	
	public int StoneCount;
}
