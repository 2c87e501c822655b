/*
 * Serializable link from a weapon effect type to its prefab resource link.
 */
using System;
using UnityEngine;

[Serializable]
public struct WeaponEffectInfo
{
    public WeaponEffectType weaponEffectType;

    [ResourceLink]
    public AssetLink effectPrefabLink;
}
