/// <summary>
/// Kinds of failure pop-up: no network, no server connection, or no video.
/// </summary>
public enum NoPopupType
{
    NoNetwork,
    NoServerConnect,
    NoVideo
}
