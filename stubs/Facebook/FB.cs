// Stand-in for the Facebook SDK, a sign-in service: it signs in the one test account the host gives it
// (with none, the login is cancelled), answers /me and /me/friends from it, and writes app events and
// purchases to the console. A call made before Init logs an error and does nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        private static bool initialized;
        private static FacebookTestAccount loggedInAccount;

        /// <summary>
        /// The account a login signs in.
        /// </summary>
        public static FacebookTestAccount TestAccount { get; set; }

        public static bool IsInitialized
        {
            get
            {
                return initialized;
            }
        }

        public static bool IsLoggedIn
        {
            get
            {
                return loggedInAccount != null;
            }
        }

        public static void Init(Action onInitComplete)
        {
            initialized = true;
            if (onInitComplete != null)
                onInitComplete();
        }

        /// <summary>
        /// The callback runs at once and, when an account is set, lists every asked-for permission
        /// as granted without showing a dialog; the SDK calls back only after the user answers its
        /// login dialog.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, Action<FBResult> callback)
        {
            if (!CheckInitialized())
                return;
            loggedInAccount = TestAccount;
            Dictionary<string, object> result = new Dictionary<string, object>();
            if (loggedInAccount != null)
            {
                result["user_id"] = loggedInAccount.id;
                result["granted_permissions"] = string.Join(",", permissions);
            }
            callback(new FBResult(null, loggedInAccount == null, result));
        }

        public static void LogOut()
        {
            if (CheckInitialized())
                loggedInAccount = null;
        }

        /// <summary>
        /// Answers "/me?fields=a,b" with those fields of the account, and "/me/friends" with {"data": [{id, name}]}.
        /// </summary>
        public static void API(string query, HttpMethod method, Action<FBResult> callback)
        {
            if (!CheckInitialized())
                return;
            if (loggedInAccount == null)
            {
                callback(new FBResult("Not logged in", false, null));
                return;
            }
            // Only the path before '?' picks the answer, and only /me and /me/friends are known,
            // both answered from the test account; the SDK sends any query over the network to the
            // Graph API.
            string[] parts = query.Split('?');
            Dictionary<string, object> result = new Dictionary<string, object>();
            if (parts[0] == "/me/friends")
            {
                result["data"] = loggedInAccount.friends.Select(friend => (object)Fields(friend, "id", "name")).ToList();
            }
            else if (parts[0] == "/me")
            {
                string fields = parts.Length > 1 ? parts[1].Replace("fields=", string.Empty) : "id,name";
                result = Fields(loggedInAccount, fields.Split(','));
            }
            else
            {
                callback(new FBResult("Unknown query " + query, false, null));
                return;
            }
            callback(new FBResult(null, false, result));
        }

        public static void LogAppEvent(string logEvent, float valueToSum, Dictionary<string, string> parameters)
        {
            // Nothing leaves the process here, whereas the SDK sends app events and purchases to
            // Facebook.
            if (CheckInitialized())
                Console.WriteLine("Facebook app event: " + logEvent + ", value " + valueToSum + Describe(parameters));
        }

        public static void LogPurchase(double amount, string currency, Dictionary<string, string> parameters)
        {
            if (CheckInitialized())
                Console.WriteLine("Facebook purchase: " + amount + " " + currency + Describe(parameters));
        }

        private static Dictionary<string, object> Fields(FacebookTestAccount account, params string[] names)
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            foreach (string name in names)
            {
                if (name == "id")
                    fields[name] = account.id;
                else if (name == "name")
                    fields[name] = account.name;
                else if (name == "email")
                    fields[name] = account.email;
            }
            return fields;
        }

        private static string Describe(Dictionary<string, string> parameters)
        {
            return parameters == null ? string.Empty : ", " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value));
        }

        private static bool CheckInitialized()
        {
            if (!initialized)
                Debug.LogError("Facebook: FB.Init has not been called.");
            return initialized;
        }
    }
}
