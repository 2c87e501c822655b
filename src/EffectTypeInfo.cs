/*
 * Serializable pairing of an EffectType with a resource link to its effect prefab.
 */
using UnityEngine;

[System.Serializable]
public struct EffectTypeInfo
{
	public EffectType effectType;

	[ResourceLink]
	public AssetLink effectPrefabLink;
}
