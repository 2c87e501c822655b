/// <summary>
/// Notification kinds: Debug, Daily and DailyGift.
/// </summary>
public enum RidesNotificationType
{
    Debug,

    Daily,

    DailyGift
}
