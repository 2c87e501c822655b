/// <summary>
/// Enumerates one Google permission, Profile, which has the explicit value zero.
/// </summary>
public enum LLGooglePermission
{
	Profile = 0
}
