/*
 * Reads and writes string settings through Unity's PlayerPrefs, and writes them to disk at once
 * only when the caller passes isSave.
 */
using UnityEngine;

/// <summary>
/// Stored settings, through PlayerPrefs.
/// </summary>
public static class CustomPlayerPrefs
{
    public static string GetString(string key, string defaultValue)
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }

    public static void SetString(string key, string value, bool isSave)
    {
        PlayerPrefs.SetString(key, value);
        if (isSave)
        {
            PlayerPrefs.Save();
        }
    }
}
