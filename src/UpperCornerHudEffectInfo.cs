/*
 * Serializable link from an upper-corner effect type to its left and right prefab links.
 */
using System;

[Serializable]
public struct UpperCornerHudEffectInfo
{
    public UpperCornerEffectType upperCornerEffectType;

    public UpperCornerHudEffects upperCornerHudEffects;
}
