/*
 * Serializable pairing of a WeaponOnTerrainType with the HudEffects links for it.
 */
using UnityEngine;

[System.Serializable]
public struct HudEffectInfo
{
	public WeaponOnTerrainType weaponOnTerrainType;

	public HudEffects hudEffectsPrefab;
}
