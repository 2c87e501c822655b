/// <summary>
/// The server's answer to a login, registration or token renewal.
/// </summary>
public class LoginResponseMessage
{
    public string tokenAccess;
    public string tokenRefresh;
    public string userId;
    public string anonymousId;
    public bool isRegistration;
}
