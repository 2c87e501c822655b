/*
 * Serializable resource links to the left and right upper-corner effect prefabs.
 */
using System;
using UnityEngine;

[Serializable]
public struct UpperCornerHudEffects
{
    [ResourceLink]
    public AssetLink leftUpperCornerEffectPrefabLink;

    [ResourceLink]
    public AssetLink rightUpperCornerEffectPrefabLink;
}
