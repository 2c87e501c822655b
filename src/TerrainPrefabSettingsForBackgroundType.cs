/*
 * Serializable prefab set for each background type: crater outline platforms, terrain decals and
 * back-terrain decals.
 */
using System;
using UnityEngine;

[Serializable]
public struct TerrainPrefabSettingsForBackgroundType
{
#pragma warning disable
    public BackgroundType backgroundType;

    public BezierPlatform[] craterOutlinePrefabs;

    public DecalRoot[] decals;

    public DecalRoot[] decalsBackTerrain;
#pragma warning restore
}
