/*
 * Serializable entry naming one WeaponGeneral to spawn and how many copies to spawn.
 */
using System;

[Serializable]
public struct WeaponSpawnObjects
{
    public WeaponGeneral spawnWeapon;

    public int spawnWeaponCount;
}
