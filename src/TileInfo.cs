/*
 * Serializable tile effect settings in three groups: particle prefab and timing, tween delays, and
 * decal options. Each group has its own on flag.
 */
using System;
using UnityEngine;

[Serializable]
public struct TileInfo
{
    [Header("Particle")]
    public GameObject effectPrefab;
    /// <summary>
    /// The particle prefab can be given directly in effectPrefab or through this resource link.
    /// </summary>
    [ResourceLink]
    public AssetLink effectPrefabLink;

    public bool isParticle;
    
    public bool isNeedRescaleParticle;
    
    public ParticleObjectInfo[] objects;
    
    public float startEffectDelay;

    public float finishEffectDelay;

    public float startWidth;
	
	[Header("Tween")]
    public bool haveTween;
    
    public float startTweenDelay;

    public float finishTweenDelay;
	
	[Header("Decal")]
    public bool isDecal;
    
    public bool isTiledInUpdate;
    
    public DecalType decalType;
}
