/// <summary>
/// Social list cell states, from search results and invites to friends, parties, offline and
/// in-battle.
/// </summary>
public enum SocialCellState
{
	None,
	SearchResult,
	SearchResultAlreadyInFriends,
	Invite,
	Friend,
	AddToBattle,
	NowInMyParty,
	NowInParty,
	FriendOffline,
	InBattle
}
