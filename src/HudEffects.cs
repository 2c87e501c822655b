/*
 * Serializable pair of resource links to two HUD effect prefabs, one of them for move control.
 */
using System;

[Serializable]
public struct HudEffects
{
	[ResourceLink]
	public AssetLink buttomHudEffecPrefabLink;

	[ResourceLink]
	public AssetLink moveControlHudEffectPrefabLink;
}
