/*
 * Serializable pairing of a decal Material with a render queue number.
 */
using System;
using UnityEngine;

[System.Serializable]
public struct DecalMaterialInfo
{
	public Material material;

	public int renderQueue;
}
