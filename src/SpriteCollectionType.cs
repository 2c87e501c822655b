/// <summary>
/// Named sprite collections for menus, results, gifts, roulette, weapons, boxes, tutorial and
/// emoji.
/// </summary>
public enum SpriteCollectionType
{
	None,
	MainMenu,
	Result,
	DailyGift,
	Roulette,
	ColorCommon,
	WeaponIcons,
	GUIAbrams,

	BoxBasic,
	BoxGold,
	BoxGray,

	Tutorial,
    Emoji
}
