/// <summary>
/// Tracks whether no player, the left player or the right player is choosing.
/// </summary>
internal enum ChooseTankVSFriendState
{
	None,
	PlayerLeftChoose,
	PlayerRightChoose
}
