using System;
using UnityEngine;

/// <summary>
/// Signs the player in to Game Center at start.
/// </summary>
public class SocialManager : SingletonMonoBehaviour<SocialManager>
{
    /// <summary>
    /// Raised with the answer of the sign-in, after IsAuthenticated is set from it.
    /// </summary>
    public static event Action<bool> OnAuthentication;

    public bool IsAuthenticated { get; private set; }

    private void Start()
    {
        Social.localUser.Authenticate(success =>
        {
            IsAuthenticated = success;
            if (OnAuthentication != null)
                OnAuthentication(success);
        });
    }
}
