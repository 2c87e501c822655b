/*
 * Serializable link from a weapon sound type to an in-game audio key.
 */
using System;
using UnityEngine;

[Serializable]
public struct WeaponSoundInfo
{
    public WeaponSoundType weaponSoundType;

    [Enum(typeof(AudioKeys.InGame))]
    [SerializeField]
    public string audioKey;
}
