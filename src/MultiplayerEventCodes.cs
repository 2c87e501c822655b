/// <summary>
/// Numeric codes that tag each multiplayer message type. Every value is explicit, so a code stays
/// the same when members are reordered or inserted. Match events use 1 to 19, and PlayerOnline
/// stands apart at 1000.
/// </summary>
enum MultiplayerEventCodes
{
    StartMatch                      =   1,
	AddWeapon 						=	2,
	TankTransform					=	3,
	BarrelTransform					=	4,
	Fire						    =	5,
	TapActivation                   =   6,
	StartTimer						=	7,
	Emoji							=	8,
	Map             			    =   9,
	Damage						    =	10,
	BonusBox						=	11,
	Sync							=	12,
	Death							=	13,
	MovementStateChange 			=	14,
	GeneralFire 					=	15,
    CancelRound                     =   16,
    HealthPoints                    =   17,
    GetBonusBox                     =   18,

    ShootingInfo                    =   19,

    PlayerOnline                    = 1000

}
