/// <summary>
/// Named camera tween kinds; CurvesForCameraTweens pairs each with an AnimationCurve.
/// </summary>
public enum CameraTweenType
{
	StartWeaponFly,
	StartTankReview,
	Linear,
	RailgunFly,
	Default,
	FastSwipe,
	WeaponFly,
	ToTankFly,
	ScaleBounce,
	TankSwitcherCurve,
	ScaleBounceOnPosition,
	ExtremeWeaponCurve
}
