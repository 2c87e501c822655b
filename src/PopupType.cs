/// <summary>
/// Pop-up kinds, covering login, nickname, rewards, shop, settings, pause, errors, confirmations
/// and notifications. None is zero.
/// </summary>
public enum PopupType
{
    None,
    FacebookLogin,
    AccountInfo,
    EnterNickname,
    IviteToPartyPopup,
    BoxPopup,

    ServerError,

    InfoPopup,
    SwitchLink,
    TestLogin,
    Roulette,
	RateUsPopup,
    SocialPopup,
    TutorialPopup,
    ShopCoinsPopup,
    NoNetwork,
	RemoveAd,
	YouDied,
	StarterPack,
    SettingsPopup,
    PausePopup,
    OpenWeapon,
    MatchSearch,
    Confirmation,
    RestorePurchases,
	Notifications,
    UpdateWeaponLevel
}
