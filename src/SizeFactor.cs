/// <summary>
/// Options for how a size is scaled: fixed, by maximum, minimum, width or height factor, or by
/// their variants.
/// </summary>
public enum SizeFactor
{
	One,
    MaxFactor,
    MinFactor,
	TwoFactor,
    HeightFactor,
    WidthFactor,
	MirrorTwoFactor,
	OnlyWidhtFactor,
	OnlyHeightFactor
}
