using System;

/// <summary>
/// Declared only: nothing in this tree reads its members.
/// </summary>
[Serializable]
public struct WeaponBarInfo
{
}
