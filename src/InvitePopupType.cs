/// <summary>
/// Invite popup kinds: none, party or lobby.
/// </summary>
public enum InvitePopupType
{
	None,
	Party,
	Lobby
}
