/*
 * Wraps the Facebook SDK's FB calls for sign-in, Graph requests and app events. LoginWithGetData
 * logs in, and on success sends three separate Graph requests whose callbacks each fill one static
 * field. The fields stay null until their answer arrives, and Logout clears all three.
 */
using System.Collections.Generic;
using Facebook.Unity;

/// <summary>
/// Facebook sign-in, the signed-in user's data, and app events.
/// </summary>
public static class LLFacebookManager
{
    /// <summary>
    /// A failed request leaves the previous value in place, so each field keeps whatever the last
    /// successful answer stored.
    /// </summary>
    public static LLFacebookUserProfile _currentUserProfile;
    public static string _currentUserEmail;
    public static List<LLFacebookUserProfile> _currentUserFriends;

    public static void Initialize()
    {
        if (!FB.IsInitialized)
        {
            FB.Init(() => CustomDebug.Log("Facebook initialized"));
        }
    }

    public static bool IsLogin()
    {
        return FB.IsLoggedIn;
    }

    /// <summary>
    /// Logs in and, on success, loads the profile, e-mail and friends.
    /// </summary>
    public static void LoginWithGetData()
    {
        FB.LogInWithReadPermissions(new List<string> { "public_profile", "email", "user_friends" }, result =>
        {
            // A cancelled login is reported as cancelled even when Error is also set, and neither
            // case fetches any data.
            if (result.Error != null || result.Cancelled)
            {
                CustomDebug.Log("Facebook login failed: " + (result.Cancelled ? "cancelled" : result.Error));
                return;
            }
            // The three requests go out together, and nothing here orders their answers, so any
            // one of the fields may be set before the others.
            GetUserProfile();
            GetUserEmail();
            GetUserFriends();
        });
    }

    public static void GetUserProfile()
    {
        FB.API("/me?fields=id,name", HttpMethod.GET, result =>
        {
            if (result.Error == null)
            {
                // The Graph answer is read as a dictionary whose id and name values are cast to
                // strings.
                _currentUserProfile = new LLFacebookUserProfile((string)result.ResultDictionary["id"], (string)result.ResultDictionary["name"]);
            }
        });
    }

    public static void GetUserEmail()
    {
        FB.API("/me?fields=email", HttpMethod.GET, result =>
        {
            if (result.Error == null)
            {
                _currentUserEmail = (string)result.ResultDictionary["email"];
            }
        });
    }

    public static void GetUserFriends()
    {
        FB.API("/me/friends", HttpMethod.GET, result =>
        {
            if (result.Error == null)
            {
                List<LLFacebookUserProfile> friends = new List<LLFacebookUserProfile>();
                // The friends come as a list under the "data" key, and each item is a dictionary
                // holding its own id and name.
                foreach (object item in (IEnumerable<object>)result.ResultDictionary["data"])
                {
                    IDictionary<string, object> friend = (IDictionary<string, object>)item;
                    friends.Add(new LLFacebookUserProfile((string)friend["id"], (string)friend["name"]));
                }
                // The finished list replaces the old one in a single assignment, so a reader never
                // sees a list that is only half filled.
                _currentUserFriends = friends;
            }
        });
    }

    public static void LogEvent(string eventName, float valueToSum, Dictionary<string, string> parameters)
    {
        FB.LogAppEvent(eventName, valueToSum, parameters);
    }

    public static void LogPurchase(double amount, string currency, Dictionary<string, string> parameters)
    {
        FB.LogPurchase(amount, currency, parameters);
    }

    /// <summary>
    /// Logs out and forgets the profile, e-mail and friends.
    /// </summary>
    public static void Logout()
    {
        FB.LogOut();
        // These fields are cleared right after FB.LogOut, but an answer to a request sent earlier
        // can still arrive afterwards and set its field again.
        _currentUserProfile = null;
        _currentUserEmail = null;
        _currentUserFriends = null;
    }
}
