/// <summary>
/// Two gift sequences: Start and Default.
/// </summary>
public enum GiftSequence
{
	Start,
	Default
}
