/*
 * Serializable terrain shape: an animation curve, its curve type, and the left and right tank
 * positions.
 */
using System;
using UnityEngine;

[Serializable]
public struct TerrainCurve
{
    public Vector2 LeftTankPosition;

    public Vector2 RightTankPosition;

    [SerializeField] public TerrainCurveType TerrainCurveType;

    [SerializeField] public AnimationCurve AnimationCurve;
}
