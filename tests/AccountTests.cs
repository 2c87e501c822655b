using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using BestHTTP;
using UnityEngine;
using Xunit;

/// <summary>
/// HTTPRequestManager as a scene holds it, against the account server stand-in.
/// </summary>
public class AccountTests
{
    private static readonly AccountServer server = AccountServer.Start("--urls", "http://127.0.0.1:0");
    private HTTPRequestManager manager;
    private bool? result;

    public AccountTests()
    {
        server.AccessTokenLifetime = TimeSpan.FromHours(1);
        LoadScene(server.Url);
    }

    private void LoadScene(string serverUrl)
    {
        Scene.Reset();
        manager = Scene.Add<HTTPRequestManager>("{\"server_URL\":\"" + serverUrl + "\"}");
        Scene.Add<ErrorMessagePopup>();
    }

    private void Done(bool success)
    {
        result = success;
    }

    private bool Wait()
    {
        Scene.RunUntil(() => result.HasValue);
        bool success = result.Value;
        result = null;
        return success;
    }

    private string RegisterAnonymously()
    {
        manager.WebSocketToken = null;
        manager.AnonymousRegisterRequest(string.Empty, null, Done);
        Assert.True(Wait());
        Scene.RunUntil(() => manager.WebSocketToken != null);
        return manager.OwnerPlayerAccountID;
    }

    /// <summary>
    /// Runs run and returns the codes that OnResponseError raised meanwhile, recorded as they come.
    /// </summary>
    private static List<string> RecordErrors(Action<List<string>> run)
    {
        var errors = new List<string>();
        Action<ErrorResponseMessage> onError = error => errors.Add(error.code);
        HTTPRequestManager.OnResponseError += onError;
        try
        {
            run(errors);
        }
        finally
        {
            HTTPRequestManager.OnResponseError -= onError;
        }
        return errors;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void FirstLaunchRegistersThroughGameCenterWhenSignedInElseAnonymously(bool signedIn)
    {
        bool loggedIn = false;
        Action onLogin = () => loggedIn = true;
        HTTPRequestManager.OnSuccessfulLogin += onLogin;
        try
        {
            Scene.Add<GameManager>();
            if (signedIn)
            {
                Scene.Add<SocialManager>();
            }
            Scene.RunUntil(() => loggedIn && GUIManager.IsInputEnabled);
        }
        finally
        {
            HTTPRequestManager.OnSuccessfulLogin -= onLogin;
        }
        Assert.NotEqual(string.Empty, manager.XAuthToken);
        Assert.NotEqual(string.Empty, manager.RefreshToken);
        Assert.NotNull(manager.WebSocketToken);
        Assert.Equal(signedIn, manager.AnonymousID == string.Empty);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AStoredTokenOrOfflinePlaySendsNoRequest(bool offline)
    {
        using (var listener = new RecordingListener((request, body, response) => response.StatusCode = 500))
        {
            LoadScene(listener.Url);
            Scene.Add<DebugManager>("{\"playWithoutNetwork\":" + (offline ? "true" : "false") + "}");
            if (!offline)
            {
                manager.XAuthToken = "stored-token";
            }
            manager.Initialize();
            Scene.RunFor(1.5);
            Assert.Empty(listener.Requests);
            Assert.Equal(offline, GUIManager.IsInputEnabled);
        }
    }

    [Fact]
    public void AnonymousLogInUsesTheStoredAnonymousId()
    {
        string playerId = RegisterAnonymously();
        manager.XAuthToken = string.Empty;
        manager.OwnerPlayerAccountID = string.Empty;
        manager.AnonymousLoginRequest(Done);
        Assert.True(Wait());
        Assert.Equal(playerId, manager.OwnerPlayerAccountID);
        Assert.NotEqual(string.Empty, manager.XAuthToken);
    }

    [Theory]
    [InlineData(GameState.Menu, LevelType.None, true)]
    [InlineData(GameState.Game, LevelType.Multiplayer, true)]
    [InlineData(GameState.Game, LevelType.VsAILevel, false)]
    public void AnUnknownAnonymousIdFailsAndShowsThePopupOutsideSinglePlayerGames(GameState state, LevelType level, bool shown)
    {
        Scene.Add<GameManager>().CurrentGameState = state;
        Scene.Add<LevelManager>().CurrentLevelType = level;
        manager.AnonymousID = "unknown";
        manager.AnonymousLoginRequest(Done);
        Assert.False(Wait());
        var popup = (ErrorMessagePopup)GUIManager.ShowPopup(PopupType.ServerError);
        Assert.Equal(shown, popup.IsShown);
        if (shown)
        {
            Assert.Equal("REST CODE: 404", popup.ErrorCode);
            Assert.Equal("No player has this anonymous id\n MESSAGE: Not Found", popup.ErrorMassage);
            Engine.RunFrame();
            Assert.Equal(new[] { popup.ErrorCode, popup.ErrorMassage }, Engine.LastFrame);
        }
    }

    [Fact]
    public void GameCenterLinkJoinsTheAnonymousPlayer()
    {
        Scene.Add<SocialManager>();
        Engine.RunFrame();
        string playerId = RegisterAnonymously();
        manager.LoginOrJoinWithGamecenterRequest(Done, true);
        Assert.True(Wait());
        Assert.Equal(string.Empty, manager.AnonymousID);
        manager.LoginOrJoinWithGamecenterRequest(Done);
        Assert.True(Wait());
        Assert.Equal(playerId, manager.OwnerPlayerAccountID);
    }

    [Fact]
    public void FacebookLogInAndLink()
    {
        manager.FacebookToken = "fb-" + Guid.NewGuid();
        manager.LoginWithFacebookRequest(null, Done);
        Assert.True(Wait());
        string facebookPlayer = manager.OwnerPlayerAccountID;
        Assert.NotEqual(string.Empty, facebookPlayer);

        string playerId = RegisterAnonymously();
        Assert.NotEqual(facebookPlayer, playerId);
        manager.FacebookToken = "fb-" + Guid.NewGuid();
        manager.JoinFacebookAccountRequest((request, response) => Done(true));
        Assert.True(Wait());
        manager.OwnerPlayerAccountID = string.Empty;
        manager.LoginWithFacebookRequest(null, Done);
        Assert.True(Wait());
        Assert.Equal(playerId, manager.OwnerPlayerAccountID);
    }

    [Fact]
    public void AnExpiredTokenIsRenewedAndTheRequestRetriedOnce()
    {
        string playerId = RegisterAnonymously();
        string expiredToken = manager.XAuthToken;
        server.AccessTokenLifetime = TimeSpan.FromSeconds(1);
        Scene.RunFor(1.2);
        int joins = 0;
        List<string> errors = RecordErrors(recorded =>
        {
            manager.FacebookToken = "fb-" + Guid.NewGuid();
            manager.JoinFacebookAccountRequest((request, response) => joins++);
            Scene.RunUntil(() => joins > 0);
            Scene.RunFor(0.3);
        });
        Assert.Equal(1, joins);
        Assert.Empty(errors);
        Assert.NotEqual(expiredToken, manager.XAuthToken);
        Assert.Equal(playerId, manager.OwnerPlayerAccountID);
    }

    [Fact]
    public void AFailedRenewalLogsOutAndTheRequestFailsOnce()
    {
        RegisterAnonymously();
        server.AccessTokenLifetime = TimeSpan.Zero;
        manager.RefreshToken = "unknown";
        List<string> errors = RecordErrors(recorded =>
        {
            manager.FacebookToken = "fb-" + Guid.NewGuid();
            manager.JoinFacebookAccountRequest();
            Scene.RunUntil(() => recorded.Contains(ErrorMessages.TOKEN_EXPRIED) && manager.XAuthToken == string.Empty && manager.RefreshToken == string.Empty && manager.OwnerPlayerAccountID == string.Empty);
            Scene.RunFor(0.3);
        });
        Assert.Single(errors, ErrorMessages.TOKEN_EXPRIED);
    }

    [Theory]
    [InlineData(401, "")]
    [InlineData(401, "<html>Unauthorized</html>")]
    [InlineData(502, "<html>Bad Gateway</html>")]
    public void AnErrorAnswerThatIsNotJsonFailsAndShowsItsText(int status, string body)
    {
        using (var listener = new RecordingListener((request, text, response) =>
        {
            response.StatusCode = status;
            RecordingListener.Write(response, body);
        }))
        {
            LoadScene(listener.Url);
            Scene.Add<GameManager>();
            Scene.Add<SocialManager>();
            manager.XAuthToken = "stored-token";
            Engine.RunFrame();
            manager.LoginOrJoinWithGamecenterRequest(Done);
            Assert.False(Wait());
            var popup = (ErrorMessagePopup)GUIManager.ShowPopup(PopupType.ServerError);
            Assert.True(popup.IsShown);
            Assert.Equal("REST CODE: " + status, popup.ErrorCode);
            Assert.Equal(body, popup.ErrorMassage);
        }
    }

    [Fact]
    public void APostAnsweredBy302GoesOnAsAGetWithoutFields()
    {
        using (var listener = new RecordingListener((request, body, response) =>
        {
            if (request.HttpMethod == "POST")
            {
                response.StatusCode = 302;
                response.RedirectLocation = "/moved";
            }
            else
            {
                RecordingListener.Write(response, "{\"tokenAccess\":\"a\",\"tokenRefresh\":\"r\",\"userId\":\"u\"}");
            }
        }))
        {
            LoadScene(listener.Url);
            manager.AnonymousID = "anonymous";
            manager.AnonymousLoginRequest(Done);
            Assert.True(Wait());
            Assert.Equal("POST /v1/login/TANKS/anonymous/login anonymousId=anonymous", listener.Requests[0]);
            Assert.Equal("GET /moved ", listener.Requests[1]);
        }
    }

    [Fact]
    public void OverHttpsTheVerifierDecidesTheHandshake()
    {
        using (var secure = AccountServer.Start("--urls", "https://127.0.0.1:0"))
        {
            LoadScene(secure.Url.Replace("127.0.0.1", "localhost"));
            Assert.Equal(HTTPRequestStates.Error, Register(secure));
            using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(X509CertificateLoader.LoadCertificate(secure.Certificate.RawData));
                try
                {
                    Assert.Equal(HTTPRequestStates.Finished, Register(secure));
                }
                finally
                {
                    store.Remove(secure.Certificate);
                }
            }
        }
    }

    private HTTPRequestStates Register(AccountServer secure)
    {
        HTTPRequestStates? state = null;
        new HTTPRequest(new Uri(manager.Server_URL + "v1/login/TANKS/anonymous/register"), HTTPMethods.Post, (request, response) => state = request.State).Send();
        Scene.RunUntil(() => state.HasValue);
        return state.Value;
    }
}
