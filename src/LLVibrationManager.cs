using UnityEngine;

/// <summary>
/// Plays vibration patterns on devices that can vibrate.
/// </summary>
public static class LLVibrationManager
{
    private static bool isInitialized;
    private static bool supportsVibration;
    private static RuntimePlatform platform;

    /// <summary>
    /// Reads whether the device vibrates, and its platform.
    /// </summary>
    public static void Initialize()
    {
        supportsVibration = SystemInfo.supportsVibration;
        platform = Application.platform;
        isInitialized = true;
    }

    /// <summary>
    /// Standard and Alert play anywhere, 10-14 on Android only, 100-106 on iOS only; None never.
    /// </summary>
    public static bool IsVibrationAvailable(VibrationType type)
    {
        if (!isInitialized || !supportsVibration || type == VibrationType.None)
        {
            return false;
        }
        int value = (int)type;
        if (value < 10)
        {
            return true;
        }
        if (value < 100)
        {
            return platform == RuntimePlatform.Android;
        }
        return platform == RuntimePlatform.IPhonePlayer;
    }

    public static void PlayVibration(VibrationType type)
    {
        if (IsVibrationAvailable(type))
        {
            Handheld.Vibrate();
        }
    }
}
