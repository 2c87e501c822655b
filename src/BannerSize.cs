/// <summary>
/// Ten banner size choices, running from fixed sizes through the smart and fluid ones to an invalid
/// entry.
/// </summary>
public enum BannerSize
{
	kGADAdSizeBannerType,
	kGADAdSizeLargeBannerType,
	kGADAdSizeMediumRectangleType,
	kGADAdSizeFullBannerType,
	kGADAdSizeLeaderboardType,
	kGADAdSizeSkyscraperType,
	kGADAdSizeSmartBannerPortraitType,
	kGADAdSizeSmartBannerLandscapeType,
	kGADAdSizeFluidType,
	kGADAdSizeInvalidType
}
