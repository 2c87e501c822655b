/*
 * Serializable list of the weapon types assigned to one tank type.
 */
using System;

[Serializable]
public struct TankWeaponsInfo
{
    #pragma warning disable

    public TankType TankType;

    public WeaponType[] weaponTypes;
}
