/// <summary>
/// Kinds of open button: free chest, video, or rate us.
/// </summary>
public enum OpenButtonType
{
	FreeChest,
	
	Video,
	
	RateUs
}
