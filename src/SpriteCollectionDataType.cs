/*
 * Serializable link from a gift type to its tk2d sprite collection.
 */
using System;

[Serializable]
public struct SpriteCollectionDataType
{
    public GiftType giftType;

    public tk2dSpriteCollectionData collection;
}
