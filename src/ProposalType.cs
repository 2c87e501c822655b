/// <summary>
/// Kinds of proposal, such as daily gifts, chests, a starter pack and ad removal.
/// </summary>
public enum ProposalType
{
    None,
    DailyGift,
    TimerChest,
    StarterPack,
    ChestOfCoins,
    NoAds,
    DailyChest,
    VideoChest
}
