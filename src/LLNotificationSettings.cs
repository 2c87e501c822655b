/*
 * Keeps the notification icon file name in a singleton asset, and IconFileName reads it from the
 * shared Instance.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "LLNotificationSettings")]
public class LLNotificationSettings : ScriptableSingleton<LLNotificationSettings>
{
    [Header("Icon")]
	public string iconFileName = string.Empty;

	public static string IconFileName() {
		string strIconFileName = ScriptableSingleton<LLNotificationSettings>.Instance.iconFileName;
		return strIconFileName;
	}
}
