/*
 * Builds a Facebook test screen with Unity's immediate-mode GUI. Start requests profile, email and
 * friends only if a session already exists. OnGUI redraws every control on each GUI event: buttons
 * call LLFacebookManager when clicked, and labels re-read login state and the cached profile and
 * email on every pass.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestFacebook : MonoBehaviour {
	private void Start()
	{
		// Without an existing session at startup, nothing is requested here.
		if(LLFacebookManager.IsLogin ())
        {
			LLFacebookManager.GetUserProfile ();
			LLFacebookManager.GetUserEmail ();
			LLFacebookManager.GetUserFriends ();
        }
	}
    private void OnGUI()
    {
        // Sizes are screen fractions, and row k starts at (marginTop + offsetTop * k) *
        // Screen.height. On a 1920 px screen, rows are 153.6 px apart and 115.2 px high, leaving
        // 38.4 px gaps.
        float marginCenter = 0.1f;
        float marginTop = 0.05f;
        float offsetTop = 0.08f;
        float buttonWidth = 0.8f;
        float buttonHeight = 0.06f;
        // This changes the shared skin's button style, so all later buttons use it. For example,
        // 0.035 * 1920 truncates to 67.
        GUI.skin.button.fontSize = (int)(0.035f * Screen.height);
        Rect buttonID = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 0) * Screen.height, 
            buttonWidth * Screen.width, 
            buttonHeight * Screen.height);
        // The click result is ignored, so this button only displays the app id.
        GUI.Button(buttonID, "KEY = " + LLFacebookSettings.AppID());
        // Rows 1 and 3 are never used, which leaves gaps around this button.
        Rect initializeButton = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 2) * Screen.height, 
            buttonWidth * Screen.width, 
            buttonHeight * Screen.height);
        if (GUI.Button(initializeButton, "Initialize ")) {
            LLFacebookManager.Initialize();
        }
        // send event button
        Rect logEventTest = new Rect(
             marginCenter * Screen.width,
             (marginTop + offsetTop * 4) * Screen.height,
             buttonWidth * Screen.width,
             buttonHeight * Screen.height);
        if (GUI.Button(logEventTest, "Send Event = TEST")) {
            Dictionary<string, string> dicParams = new Dictionary<string, string>();
            dicParams.Add("Value", "545");
            string str_event = "TEST";
            Dictionary<string, string> dicParameters = dicParams;
            // Sends the event with a zero value and the single Value parameter.
            LLFacebookManager.LogEvent(str_event, 0.00f, dicParameters);
        }
        // send currency button
        Rect logPurchaseTest = new Rect(
            marginCenter * Screen.width,
            (marginTop + offsetTop * 5) * Screen.height,
            buttonWidth * Screen.width,
            buttonHeight * Screen.height);
        if (GUI.Button(logPurchaseTest, "Send Purchase = 0.66$")) {
            Dictionary<string, string> dicParams_evpairs = new Dictionary<string, string>();
            dicParams_evpairs.Add("ID", "com.some.id");
            double dblPurchase = 0.66;
            Dictionary<string, string> dicParameters = dicParams_evpairs;
            LLFacebookManager.LogPurchase(dblPurchase, "USD", dicParameters);
        }
        // label text style
        GUIStyle styleLabelText = new GUIStyle();
        styleLabelText.fontSize = 30;
        styleLabelText.normal.textColor = Color.yellow;
        styleLabelText.alignment = TextAnchor.UpperLeft;
        // label login
        string strLabelText = LLFacebookManager.IsLogin() ? "Facebook Login !!!" : "Facebook Logout!!!";
        Rect labelLogin = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 6f) * Screen.height, 
            0.4f * Screen.width, 
            buttonHeight * Screen.height);
        GUI.Label(labelLogin, strLabelText, styleLabelText);
        // login button
        Rect loginButton = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 7f) * Screen.height, 
            buttonWidth * Screen.width, 
            buttonHeight * Screen.height);
        if (GUI.Button(loginButton, "Facebook Login")) {
            LLFacebookManager.LoginWithGetData ();
        }
        // logout button
        Rect logoutButton = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 8f) * Screen.height, 
            buttonWidth * Screen.width, 
            buttonHeight * Screen.height);
        if (GUI.Button(logoutButton, "Facebook Logout")) {
            LLFacebookManager.Logout();
        }
        // label name
        string strName = string.Empty;
        string strUserId = string.Empty;
        if (LLFacebookManager._currentUserProfile != null) {
            strName = LLFacebookManager._currentUserProfile.name;
            strUserId = LLFacebookManager._currentUserProfile.id;
        }
        Rect labelName = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 9f) * Screen.height, 
            0.4f * Screen.width, 
            buttonHeight * Screen.height);
        GUI.Label(labelName, strName, styleLabelText);
        // label email
        Rect labelEmail = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 10f) * Screen.height, 
            0.4f * Screen.width, 
            buttonHeight * Screen.height);
        // A null email is shown as an empty label.
        string strEmail = LLFacebookManager._currentUserEmail != null ? LLFacebookManager._currentUserEmail : string.Empty;
        GUI.Label(labelEmail, strEmail, styleLabelText);
        // label user id
        Rect labelID = new Rect(
            marginCenter * Screen.width, 
            (marginTop + offsetTop * 11f) * Screen.height, 
            0.4f * Screen.width, 
            buttonHeight * Screen.height);
        GUI.Label(labelID, strUserId, styleLabelText);
    }
}
