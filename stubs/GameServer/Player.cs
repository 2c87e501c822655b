// A player of the account server stand-in, with the ids that sign it in.
public class Player
{
    public string Id;
    public string AnonymousId;
    public string GameCenterId;
    public string[] GameCenterFriends;
    public string FacebookToken;
}
