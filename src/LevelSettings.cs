/*
 * Serializable per-level settings that hold only the number of rounds.
 */
using System;

[Serializable]
public struct LevelSettings
{
    public int roundCount;
}
