// An access and refresh token pair of the account server stand-in.
using System;

public class TokenPair
{
    public string Access;
    public string Refresh;
    public Player Player;
    public DateTime IssuedAt;
}
