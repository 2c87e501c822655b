/// <summary>
/// Named camera shake kinds, from Default and None to specific ones such as TankDeathShake and
/// StoneFall.
/// </summary>
public enum CameraShakeType
{
	Default,
	MediumShake,
	HardShake,
	EasyShake,
	None,
	TankDeathShake,
	StoneFall
}
