using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Player input and the popups of the scene.
/// </summary>
public static class GUIManager
{
    private static readonly Dictionary<PopupType, MonoBehaviour> popups = new Dictionary<PopupType, MonoBehaviour>();

    public static bool IsInputEnabled { get; set; }

    /// <summary>
    /// Enables input after delay seconds, in a coroutine of owner.
    /// </summary>
    public static void InputEnableAfterDelay(float delay, MonoBehaviour owner)
    {
        owner.StartCoroutine(EnableInput(delay));
    }

    public static void RegisterPopup(PopupType type, MonoBehaviour popup)
    {
        lock (popups)
        {
            popups[type] = popup;
        }
    }

    /// <summary>
    /// The popup registered for that type, or null.
    /// </summary>
    public static MonoBehaviour ShowPopup(PopupType type)
    {
        lock (popups)
        {
            MonoBehaviour popup;
            return popups.TryGetValue(type, out popup) ? popup : null;
        }
    }

    private static IEnumerator EnableInput(float delay)
    {
        yield return new WaitForSeconds(delay);
        IsInputEnabled = true;
    }
}
