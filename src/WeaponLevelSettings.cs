/*
 * Serializable per-level list of weapons to spawn along with their counts.
 */
using System;
using UnityEngine;

[Serializable]
public struct WeaponLevelSettings
{
    public WeaponSpawnObjects[] weaponSpawnObjects;
}
