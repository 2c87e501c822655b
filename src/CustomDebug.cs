using UnityEngine;

/// <summary>
/// The game's log, written through Debug.
/// </summary>
public static class CustomDebug
{
    public static void Log(object message)
    {
        Debug.Log(message);
    }

    public static void LogWarning(object message)
    {
        Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}
