/// <summary>
/// States for the tank-selection bottom buttons: None, IsBouth, BuySimpleTank or BuyPremiumTank.
/// </summary>
enum SelectTankBottomButtonsState
{
	None,
	IsBouth,
	BuySimpleTank,
	BuyPremiumTank
}
