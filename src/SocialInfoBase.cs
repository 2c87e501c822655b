/*
 * Pair of social account identifiers: a Facebook ID and a Game Center ID.
 */
using UnityEngine;

public struct SocialInfoBase
{
    public string facebookId;

    public string gameCenterId;
}
