/// <summary>
/// Offer pop-ups for rating, starter pack, ad removal or notifications. None means no offer.
/// </summary>
public enum ProposalPopupType
{
    None,
    Rate,
    Starter,
    NoAds,
	Notifications
}
