/*
 * Serializable record of a roulette weapon and the battle count at the time it was received.
 */
using System;

[Serializable]
public struct RouletteWeaponReceived
{
    public WeaponBarInfo WeaponBarInfo;

    public int BattleCountWhenReceived;
}
