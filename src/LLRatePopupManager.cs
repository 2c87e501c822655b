/*
 * Always reports the rate popup unavailable, and ShowPopUp does nothing.
 */
using UnityEngine;

public static class LLRatePopupManager {
    public static bool IsAvalaiblePopUp {
        get {
            bool result = false;
            return result;
        }
    }

    public static void ShowPopUp() {

    }
}
