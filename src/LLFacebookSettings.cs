using UnityEngine;

[CreateAssetMenu(fileName = "LLFacebookSettings")]
public class LLFacebookSettings : ScriptableSingleton<LLFacebookSettings>
{
    [Header("Application")]
    public string appId = string.Empty;

    /// <summary>
    /// Returns the Facebook application id stored on the shared settings asset.
    /// </summary>
    public static string AppID()
    {
        return ScriptableSingleton<LLFacebookSettings>.Instance.appId;
    }
}
