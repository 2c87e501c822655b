/*
 * Serializable per-player result: tank type, nickname, game points, and whether the tank exploded.
 */
using System;

[Serializable]
public struct ResultInfo
{
    public TankType tankType;

    public string playerNickname;

    public float gamePointsValue;

    public bool isExplode;
}
