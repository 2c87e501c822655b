/// <summary>
/// Easing choices: linear, or easing in, easing out, or both.
/// </summary>
public enum Method
{
	Linear,
	
	EaseIn,
	
	EaseOut,
	
	EaseInOut
}
