/*
 * Serializable wrapper naming one object, used in TileInfo's particle object list.
 */
using System;

[Serializable]
public struct ParticleObjectInfo
{
    public string objectName;
}
