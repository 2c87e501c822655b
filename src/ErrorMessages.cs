/// <summary>
/// Error codes of the server.
/// </summary>
public static class ErrorMessages
{
    /// <summary>
    /// The access token has expired.
    /// </summary>
    public const string TOKEN_EXPRIED = "TOKEN_EXPIRED";
}
