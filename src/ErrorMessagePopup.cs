/*
 * Registers itself in Awake as the popup for server errors, then draws the error code and message
 * as labels on every GUI pass once Show has been called; nothing in the class sets IsShown back to
 * false.
 */
using UnityEngine;

/// <summary>
/// Shows a server error: its code and message.
/// </summary>
public class ErrorMessagePopup : MonoBehaviour
{
    public string ErrorCode { get; set; }

    public string ErrorMassage { get; set; }

    public bool IsShown { get; private set; }

    private void Awake()
    {
        GUIManager.RegisterPopup(PopupType.ServerError, this);
    }

    public void Show()
    {
        IsShown = true;
    }

    private void OnGUI()
    {
        if (IsShown)
        {
            GUIStyle style = new GUIStyle();
            // The rectangles are fractions of the screen: the code sits 40% of the way down, and
            // the message fills the band from 45% to 55%.
            GUI.Label(new Rect(0.1f * Screen.width, 0.4f * Screen.height, 0.8f * Screen.width, 0.05f * Screen.height), ErrorCode, style);
            GUI.Label(new Rect(0.1f * Screen.width, 0.45f * Screen.height, 0.8f * Screen.width, 0.1f * Screen.height), ErrorMassage, style);
        }
    }
}
