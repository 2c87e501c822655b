/*
 * Serializable pair of tk2d sprite collections for the roulette's weapon and coin images.
 */
using System;

[Serializable]
public struct RouletteSpriteCollections
{
    public tk2dSpriteCollectionData weapons;

    public tk2dSpriteCollectionData coins;
}
