/// <summary>
/// The player's account on this device.
/// </summary>
public class AccountManager : SingletonMonoBehaviour<AccountManager>
{
    /// <summary>
    /// Set when the server reports a login as a registration.
    /// </summary>
    public bool IsNeedDefaultInitialize { get; set; }

    /// <summary>
    /// Forgets the stored tokens and player id, so the next start registers again.
    /// </summary>
    public void LogOutCurrentUser()
    {
        HTTPRequestManager manager = SingletonMonoBehaviour<HTTPRequestManager>.Instance;
        manager.XAuthToken = string.Empty;
        manager.RefreshToken = string.Empty;
        manager.OwnerPlayerAccountID = string.Empty;
    }
}
