/*
 * Serializable wrapper that holds a single LevelSettings value named roundSettings.
 */
using System;

[System.Serializable]
public struct EffectOnTerrainLevelSettings
{
	public LevelSettings roundSettings;
}
