/// <summary>
/// Social pop-up kinds: Facebook or Instagram.
/// </summary>
public enum SocialPopupType
{	
	Facebook,
	
	Instagram
}
