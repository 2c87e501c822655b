/*
 * Bit flags for ad modules that can be combined; for example, RewardedVideo | Banner is 1 + 4 = 5.
 */
using System;

[Flags]
public enum SupersonicModule
{
    RewardedVideo = 1 << 0,

    Interstitial = 1 << 1,

    Banner = 1 << 2
}
