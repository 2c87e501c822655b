/// <summary>
/// Tutorial steps, from the intro pop-up through two player turns and an AI shot to the nuke box.
/// </summary>
public enum TutorialState
{
	None,

	TutorialPopup,

	TutorialTargeting,

	TutorialTargeting1,

	PlayerShoot1,

	AIShoot1,

	PlayerTargeting2,

	PlayerTargeting2Popup,

	PlayerTargeting2WeaponChoose,

	PlayerTargeting2WeaponBeforeFire,

	PlayerShoot2,

	NukeBox,
}
