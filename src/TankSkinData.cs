/*
 * Serializable link from a tank type to the Tank prefab used as its skin.
 */
using System;
using UnityEngine;

[Serializable]
public struct TankSkinData
{
    #pragma warning disable
    public TankType tankType;

    public Tank tankSkinPrefab;
    #pragma warning restore
}
