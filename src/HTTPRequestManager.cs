using System;
using System.Net.Sockets;
using BestHTTP;
using BestHTTP.SocketIO;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using GameDevWare.Serialization;

/// <summary>
/// Управляет http запросами к серверу
/// </summary>
public class HTTPRequestManager : SingletonMonoBehaviour<HTTPRequestManager>
{
    /// <summary>
    /// Ключ проверки нужного запроса по токену
    /// </summary>
    public static string X_AUTH_TOKEN_KEY = "x-auth-token";
    /// <summary>
    /// Название приложения
    /// </summary>
    public static string APP_NAME = "TANKS";

    /// <summary>
    /// Raised only from GetWebsocketToken, after the websocket token is stored. Every login path
    /// therefore reports success here only once that second request also succeeds.
    /// </summary>
    public static event Action OnSuccessfulLogin;
    /// <summary>
    /// Raised with the parsed error body when a token refresh, a Game Center request or a Facebook
    /// join fails with a response.
    /// </summary>
    public static event Action<ErrorResponseMessage> OnResponseError;

    #region SerializeFields

    /// <summary>
    /// Максимальное количество подключений к серверу
    /// </summary>
    [SerializeField]
    private byte maxConnectionPerServer = 4;
    /// <summary>
    /// Опция сохранения соединения после завершения запроса
    /// </summary>
    [SerializeField]
    private bool keepAliveDefaultValue = true;
    /// <summary>
    /// Включение/Выключение кэширования
    /// </summary>
    [SerializeField]
    private bool isCachingDisabled = true;
    /// <summary>
    /// Время простоя соединения (в секундах) до его закрытия
    /// </summary>
    [SerializeField]
    private int maxConnectionIdleTime = 120;
    /// <summary>
    /// Изменение состояния печенек
    /// </summary>
    [SerializeField]
    private bool isCookiesEnabled = true;
    /// <summary>
    /// Размер печенек
    /// </summary>
    [SerializeField]
    private UInt32 cookieJarSize = 10 * 1024 * 1024;
    /// <summary>
    /// Приватность (включает или отключает кэширование, печеньки и свойство HTTPRequestManager.EnablePrivateBrowsing)
    /// </summary>
    [SerializeField]
    private bool enablePrivateBrowsing = false;
    /// <summary>
    /// Величина, до которой надо подключиться для того, чтобы в противном случае произошел таймаут
    /// </summary>
    [SerializeField]
    private int connectTimeout = 20;
    /// <summary>
    /// Величина ожидания времени для запроса
    /// </summary>
    [SerializeField]
    private int requestTimeout = 60;
    /// <summary>
    /// Включение или отключение прокси
    /// </summary>
    [SerializeField]
    private bool isEnableProxy = false;
    /// <summary>
    /// Адрес прокси
    /// </summary>
    [SerializeField]
    private string proxyUri;
    /// <summary>
    /// Включение или отключение собственного верификатора сертификатов
    /// </summary>
    [SerializeField]
    private bool useDefaultCertificateVerifyer = true;

    /// <summary>
    /// Префикс адреса сервера
    /// </summary>
    [SerializeField]
    private string server_URL;

    #endregion SerializeFields

    /// <summary>
    /// Адрес сервера
    /// </summary>
    public string Server_URL
    {
        get
        {
            return server_URL;
        }
    }

    /// <summary>
    /// Строка для формирования URL
    /// </summary>
    public StringBuilder StringBuilderForURL
    {
        get
        {
            return stringBuilderForURL;
        }
    }
    /// <summary>
    /// Rebuilt from server_URL by each request method. StringBuilderForURL therefore exposes
    /// whichever URL was built last, including the plain refresh or Facebook token when those
    /// requests built it.
    /// </summary>
    private StringBuilder stringBuilderForURL;

    /// <summary>
    /// X authentication token
    /// </summary>
    public string XAuthToken
    {
        get
        {
            // Returns an empty string when nothing is stored. Initialize treats empty as "no
            // account yet" and registers.
            return CustomPlayerPrefs.GetString("x_auth_token", string.Empty);

        }
        set
        {
            CustomPlayerPrefs.SetString("x_auth_token", value, true);
        }
    }

    /// <summary>
    /// Refresh token
    /// </summary>
    public string RefreshToken
    {
        get
        {
            // This value goes into the URL path of the refresh request, so it is logged only
            // through MaskSecret.
            return CustomPlayerPrefs.GetString("refresh_token", string.Empty);
        }
        set
        {
            CustomPlayerPrefs.SetString("refresh_token", value, true);
        }
    }

    /// <summary>
    /// Facebook authentication token
    /// </summary>
    public string FacebookToken
    {
        get
        {
            // Read when a Facebook request is built and appended to its query string.
            return CustomPlayerPrefs.GetString("facebook_token", string.Empty);
        }
        set
        {
            CustomPlayerPrefs.SetString("facebook_token", value, true);
        }
    }

    /// <summary>
    /// ID игрока на сервере
    /// </summary>
    public string OwnerPlayerAccountID
    {
        get
        {
            return CustomPlayerPrefs.GetString("database_user_id", string.Empty);
        }
        set
        {
            CustomPlayerPrefs.SetString("database_user_id", value, true);
        }
    }

    /// <summary>
    /// ID гостя
    /// </summary>
    public string AnonymousID
    {
        get
        {
            // Written by anonymous registration and cleared after a Game Center join. Anonymous
            // login sends it as the anonymousId form field.
            return CustomPlayerPrefs.GetString("anonymousId", string.Empty);
        }
        set
        {
            CustomPlayerPrefs.SetString("anonymousId", value, true);
        }
    }

    /// <summary>
    /// Хэш-код игрока (необходим для работы веб-сокета)
    /// </summary>
    public string WebSocketToken { get; set; }

    private bool wasLogin;

    /// <summary>
    /// Requests answered TOKEN_EXPRIED that wait for new tokens; their callers skip the failure path until the request answers again.
    /// </summary>
    private readonly List<HTTPRequest> requestsAwaitingNewTokens = new List<HTTPRequest>();

    #region MonoBehavoiur

    /// <summary>
    /// Awake используется для инициализации любых переменных или состояния игры перед началом игры.
    /// Функция Awake вызывается только однажды в течение всей жизни объекта сценария.
    /// Функция Awake вызывается после того, как все объекты инициализированы.
    /// Вы не можете использовать сопрограмму в Awake, которая срабатывает немедленно после включения.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // HTTPManager values are global, so everything below applies to every BestHTTP request in
        // the app, not only this manager's.
        HTTPManager.Setup();
        
        HTTPManager.MaxConnectionPerServer = maxConnectionPerServer;
        HTTPManager.KeepAliveDefaultValue = keepAliveDefaultValue;
        HTTPManager.IsCachingDisabled = isCachingDisabled;
        // The inspector values are in seconds: 120 becomes a two-minute idle limit, and the
        // connect and request timeouts default to 20 s and 60 s.
        HTTPManager.MaxConnectionIdleTime = TimeSpan.FromSeconds(maxConnectionIdleTime);
        HTTPManager.IsCookiesEnabled = isCookiesEnabled;
        HTTPManager.CookieJarSize = cookieJarSize;
        HTTPManager.EnablePrivateBrowsing = enablePrivateBrowsing;
        HTTPManager.ConnectTimeout = TimeSpan.FromSeconds(connectTimeout);
        HTTPManager.RequestTimeout = TimeSpan.FromSeconds(requestTimeout);
        if (isEnableProxy)
        {
            // While the proxy is enabled, new Uri throws if proxyUri is null, empty or not
            // absolute.
            HTTPManager.Proxy = new HTTPProxy(new Uri(proxyUri));
        }

        if (useDefaultCertificateVerifyer)
        {
            // Installs the BouncyCastle-based verifier. UseAlternateSSLDefaultValue sends requests
            // through BestHTTP's alternate TLS stack, which is where that verifier is consulted.
            HTTPManager.DefaultCertificateVerifyer = new HTTPCustomSertificateVerifier();
            HTTPManager.UseAlternateSSLDefaultValue = true;
        }
    }

    private void OnEnable()
    {
        GameManager.OnGameLoaded += GameManager_OnGameLoaded;
        SocialManager.OnAuthentication += SocialManager_OnAuthentication;
    }

    private void OnDisable()
    {
        GameManager.OnGameLoaded -= GameManager_OnGameLoaded;
        SocialManager.OnAuthentication -= SocialManager_OnAuthentication;
    }

    #endregion MonoBehavoiur

    /// <summary>
    /// Запрос на анонимную регистрацию
    /// </summary>
    /// <param name="nickname">Никнейм</param>
    /// <param name="callback">Обратный вызов для запроса</param>
    public void AnonymousRegisterRequest(string nickname, Action<HTTPRequest, HTTPResponse> callback = null, Action<bool> resultCallback = null)
    {
        // Builds <server_URL>v1/login/TANKS/anonymous/register. No separator is added, so
        // server_URL must end with '/'.
        stringBuilderForURL = new StringBuilder(server_URL);
        stringBuilderForURL.Append("v1/login/");
        stringBuilderForURL.Append(APP_NAME);
        stringBuilderForURL.Append("/anonymous/register");

        CustomDebug.Log("Request URI: " + stringBuilderForURL.ToString());
        HTTPRequest request = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Post, (req, resp) =>
        {
            // A null response skips CheckStates, so there is no popup and no 401 handling. Only
            // resultCallback(false) runs; callback is not called.
            if (resp != null)
            {
                if (CheckStates(req, resp))
                {
                    CustomDebug.Log("=======Login: " + MaskSecret(resp.DataAsText));
                    // Tokens are stored before GetWebsocketToken because that request reads
                    // XAuthToken for its header.
                    var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                    XAuthToken = loginData.tokenAccess;
                    RefreshToken = loginData.tokenRefresh;
                    OwnerPlayerAccountID = loginData.userId;
                    // Only registration stores the anonymous id; later anonymous logins reuse it.
                    AnonymousID = loginData.anonymousId;
                    CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                    CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));

                    GetWebsocketToken();
                    if (resultCallback != null)
                        resultCallback(true);
                }
                else if (!requestsAwaitingNewTokens.Contains(req))
                {
                    if (resultCallback != null)
                        resultCallback(false);
				}
                // callback runs after resultCallback, on failure as well as success, as long as a
                // response exists.
                if (callback != null && !requestsAwaitingNewTokens.Contains(req))
                    callback(req, resp);
            }
            else
            {
                if (resultCallback != null)
                    resultCallback(false);
			}
        });
        request.OnBeforeRedirection += OnBeforeRedirect;
        request.Send();
    }

    /// <summary>
    /// Запрос на анонимный вход
    /// </summary>
    /// <param name="resultCallback">Обратный вызов для решения - серверный ли вход или нет</param>
    public void AnonymousLoginRequest(Action<bool> resultCallback = null)
    {
        stringBuilderForURL = new StringBuilder(server_URL);
        stringBuilderForURL.Append("v1/login/");
        stringBuilderForURL.Append(APP_NAME);
        stringBuilderForURL.Append("/anonymous/login");
        CustomDebug.Log("Request anonimous login URI: " + stringBuilderForURL.ToString());
        HTTPRequest request = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Post, (req, resp) =>
        {
            // resp can be null here; MaskSecret maps null to "<empty>".
            CustomDebug.Log("LOGIN ANONYMOUS: " + MaskSecret(resp != null ? resp.DataAsText : null));
            // CheckStates counts a null response as a failure.
            if (CheckStates(req, resp))
            {
                var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                XAuthToken = loginData.tokenAccess;
                RefreshToken = loginData.tokenRefresh;
                OwnerPlayerAccountID = loginData.userId;
                CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));

                GetWebsocketToken();
                if (resultCallback != null)
                    resultCallback(true);
            }
            else if (!requestsAwaitingNewTokens.Contains(req))
            {
                if (resultCallback != null)
                    resultCallback(false);
            }
        });
        // The stored id is sent in the POST form. AnonymousID is kept as is, not replaced from the
        // response.
        request.AddField("anonymousId", AnonymousID);
        request.OnBeforeRedirection += OnBeforeRedirect;
        request.Send();
    }

    /// <summary>
    /// Запрос на обновление авторизационных токенов
    /// </summary>
    /// <param name="resultCallback">Обратный вызов с результатом - обновлены ли токены или нет</param>
    private void UpdateTokens(Action<bool> resultCallback)
    {
        stringBuilderForURL = new StringBuilder(server_URL);
        stringBuilderForURL.Append("v1/get-new-tokens/");
        // The refresh token sits in the path, so the log line below rebuilds the URL with the
        // token masked instead of printing the builder.
        stringBuilderForURL.Append(RefreshToken);
        stringBuilderForURL.Append("/");
        stringBuilderForURL.Append(APP_NAME);

        CustomDebug.Log("Request URI: " + server_URL + "v1/get-new-tokens/" + MaskSecret(RefreshToken) + "/" + APP_NAME);
        HTTPRequest request = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Get, (req, resp) =>
        {
            // No popup on failure; the error is raised through OnResponseError instead.
            if (CheckStates(req, resp, false))
            {
                CustomDebug.Log("=======Update tokens: " + MaskSecret(resp.DataAsText));
                var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                XAuthToken = loginData.tokenAccess;
                RefreshToken = loginData.tokenRefresh;
                OwnerPlayerAccountID = loginData.userId;
                CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));

                GetWebsocketToken();
                // Flags the account for default initialization when the server reports this login
                // as a registration.
                SingletonMonoBehaviour<AccountManager>.Instance.IsNeedDefaultInitialize = loginData.isRegistration;
                if (resultCallback != null)
                    resultCallback(true);
            }
            else if (!requestsAwaitingNewTokens.Contains(req))
            {
                if (resp != null)
                {
                    CustomDebug.LogError(resp.DataAsText);
                    var data = ParseErrorBody<ErrorResponseMessage>(resp.DataAsText);
                    if (OnResponseError != null)
                        OnResponseError(data);
                }
                if (resultCallback != null)
                    resultCallback(false);
            }
        });
        request.Send();
    }

    /// <summary>
    /// Запрос в гейм-центр на вход или объединение аккаунтов
    /// </summary>
    /// <param name="resultCallback">Обратный вызов для решения - серверный ли вход или нет</param>
    public void LoginOrJoinWithGamecenterRequest(Action<bool> resultCallback = null, bool isJoin = false)
    {
        stringBuilderForURL = new StringBuilder(server_URL);
        // The path spells TANKS literally, so changing APP_NAME does not affect the Game Center or
        // Facebook URLs.
        string prefixURL = isJoin ? "v1/login/TANKS/game-center/join" : "v1/login/TANKS/game-center/login";
        stringBuilderForURL.Append(prefixURL);
        CustomDebug.Log("Gamecenter URI: " + stringBuilderForURL.ToString());

        // Without Game Center authentication no request is sent, and resultCallback(false) fires
        // at once.
        if (SingletonMonoBehaviour<SocialManager>.Instance.IsAuthenticated)
        {
            List<string> friendList = new List<string>();
            IUserProfile[] friends = Social.localUser.friends;
            foreach (var friend in friends)
            {
                friendList.Add(friend.id);
            }
            string[] friendsArray = friendList.ToArray();
            var gameCenterId = Social.localUser.id;

            HTTPRequest r = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Post, (req, resp) =>
            {
                if (CheckStates(req, resp))
                {
                    if (isJoin)
                    {
                        // After a successful join the anonymous id is cleared, so
                        // AnonymousLoginRequest would then send an empty anonymousId.
                        AnonymousID = string.Empty;
                    }
                    CustomDebug.Log("Gamecenter login response: " + MaskSecret(resp.DataAsText));
                    var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                    XAuthToken = loginData.tokenAccess;
                    RefreshToken = loginData.tokenRefresh;
                    OwnerPlayerAccountID = loginData.userId;
                    CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                    CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));

                    GetWebsocketToken();

                    if (resultCallback != null)
                        resultCallback(true);
                }
                else if (!requestsAwaitingNewTokens.Contains(req))
                {
                    if (resp != null)
                    {
                        CustomDebug.LogError(resp.DataAsText);
                        var data = ParseErrorBody<ErrorResponseMessage>(resp.DataAsText);
                        if (OnResponseError != null)
                            OnResponseError(data);
                    }
                    if (resultCallback != null)
                        resultCallback(false);
                }
            });
            // Friend ids go in one form field holding a JSON array string, e.g. ["a","b"].
            r.AddField("friends", JsonConvert.SerializeObject(friendsArray));
            r.AddField("gameCenterId", gameCenterId);
            // Sends the current access token, which is empty if none is stored.
            r.SetHeader(X_AUTH_TOKEN_KEY, XAuthToken);
            r.OnBeforeRedirection += OnBeforeRedirect;
            r.Send();
        }
        else
        {
            if (resultCallback != null)
                resultCallback(false);
        }
    }

    /// <summary>
    /// Регистрация нового нового пользователя
    /// </summary>
    /// <param name="resultCallback">Обратный вызов подтверждения зарегистрированного пользователя</param>
    public void TryRegisterNewUser(Action<bool> resultCallback)
    {
        CustomDebug.Log("MyTag register 1");
        // Game Center is tried first. If it fails with a response, the error popup still shows
        // before the fallback starts.
        LoginOrJoinWithGamecenterRequest(result =>
        {
            if (result)
            {
                CustomDebug.Log("MyTag register 2.1");
                CustomDebug.Log("MyTag Autologin with gamecenter successfull!!!");
                if (resultCallback != null)
                    resultCallback(true);
            }
            else
            {
                CustomDebug.Log("MyTag register 2.2");
                // The fallback registers an anonymous account with an empty nickname.
                // resultCallback gets true if either path succeeds.
                AnonymousRegisterRequest(string.Empty, null, (success) =>
                {
                    if (success)
                    {
                        CustomDebug.Log("MyTag register 2.3");
                        CustomDebug.Log("MyTag Autologin with anonymos successfull!!!");
                        if (resultCallback != null)
                            resultCallback(true);
                    }
                    else
                    {
                        CustomDebug.Log("MyTag register 2.4");
                        if (resultCallback != null)
                            resultCallback(false);
                    }
                });
            }
        });
    }

    /// <summary>
    /// Запрос на вход через фейсбук
    /// </summary>
    /// <param name="callback">Обратный вызов для запроса</param>
    /// <param name="resultCallback">Обратный вызов для решения - состоялся вход или нет</param>
    public void LoginWithFacebookRequest(Action<HTTPRequest, HTTPResponse> callback = null, Action<bool> resultCallback = null)
    {
        stringBuilderForURL = new StringBuilder(server_URL);
        // The token goes in the query string, so the log line below rebuilds the URL with the
        // token masked.
        stringBuilderForURL.Append("v1/login/TANKS/facebook/login?fbToken=");
        stringBuilderForURL.Append(FacebookToken);
        CustomDebug.Log("Facebook URI: " + server_URL + "v1/login/TANKS/facebook/login?fbToken=" + MaskSecret(FacebookToken));

        HTTPRequest request = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Get, (req, resp) =>
        {
            CustomDebug.Log("Facebook login response: " + MaskSecret(resp != null ? resp.DataAsText : null));
            if (CheckStates(req, resp))
            {
                // callback runs before the tokens are stored, so it cannot read the new XAuthToken
                // yet.
                if (callback != null)
                    callback(req, resp);
                var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                XAuthToken = loginData.tokenAccess;
                RefreshToken = loginData.tokenRefresh;
                OwnerPlayerAccountID = loginData.userId;
                CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));
                // Success also requires tokenAccess to be present, not just a 2xx status.
                if (loginData.tokenAccess != null)
                {
                    // resultCallback(true) fires before the websocket request is sent, so
                    // OnSuccessfulLogin arrives later.
                    if (resultCallback != null)
                        resultCallback(true);
                    CustomDebug.Log("------------Login with Facebook");
                    GetWebsocketToken();
                }
                else
                {
                    if (resultCallback != null)
                        resultCallback(false);
                }
            }
            else if (!requestsAwaitingNewTokens.Contains(req))
            {
                if (resultCallback != null)
                    resultCallback(false);
            }
        });
        request.Send();
    }

    /// <summary>
    /// Запрос на объединение аккаунтов с фейсбуком
    /// </summary>
    /// <param name="callback">Обратный вызов для запроса</param>
    public void JoinFacebookAccountRequest(Action<HTTPRequest, HTTPResponse> callback = null)
    {
        stringBuilderForURL = new StringBuilder(server_URL);
        stringBuilderForURL.Append("v1/login/TANKS/facebook/join?fbToken=");
        stringBuilderForURL.Append(FacebookToken);
        CustomDebug.Log("JOIN FACEBOOK URI: " + server_URL + "v1/login/TANKS/facebook/join?fbToken=" + MaskSecret(FacebookToken));
        HTTPRequest request = new HTTPRequest(new Uri(stringBuilderForURL.ToString()), HTTPMethods.Get, (req, resp) =>
        {
            CustomDebug.Log("Facebook join response: " + MaskSecret(resp != null ? resp.DataAsText : null));
            // On failure there is no popup and no result callback. Errors surface only through
            // OnResponseError, and a null response is silent.
            if (CheckStates(req, resp, false))
            {
                if (callback != null)
                    callback(req, resp);
                var loginData = JsonConvert.DeserializeObject<LoginResponseMessage>(resp.DataAsText);
                XAuthToken = loginData.tokenAccess;
                RefreshToken = loginData.tokenRefresh;
                OwnerPlayerAccountID = loginData.userId;
                CustomDebug.Log("XAuthToken: " + MaskSecret(XAuthToken));
                CustomDebug.Log("RefreshToken: " + MaskSecret(RefreshToken));
                GetWebsocketToken();
            }
            else if (resp != null && !requestsAwaitingNewTokens.Contains(req))
            {
                CustomDebug.LogError(resp.DataAsText);
                var data = ParseErrorBody<ErrorResponseMessage>(resp.DataAsText);
                if (OnResponseError != null)
                    OnResponseError(data);
            }
        });
        // The current access token goes in the header, alongside the Facebook token in the query.
        request.SetHeader(X_AUTH_TOKEN_KEY, XAuthToken);
        request.Send();
    }
    
    /// <summary>
    /// Запрос на получение хэш-кода для игрока для работы с веб-сокетом
    /// </summary>
    private void GetWebsocketToken()
    {
        CustomDebug.Log("Request URI: " + server_URL + "v1/ws-token");
        HTTPRequest request = new HTTPRequest(new Uri(server_URL + "v1/ws-token"), HTTPMethods.Get, (req, resp) =>
        {
            // A failure here shows the popup but raises no event, so OnSuccessfulLogin listeners
            // hear nothing.
            if (CheckStates(req, resp))
            {
                CustomDebug.Log("WEBSOCKET TOKEN REQUEST: " + MaskSecret(resp.DataAsText));
                var result = JsonConvert.DeserializeObject<Dictionary<string, string>>(resp.DataAsText);
                // The indexer throws KeyNotFoundException if the response lacks tokenAccess, and
                // OnSuccessfulLogin is then not raised.
                WebSocketToken = result["tokenAccess"];
                if (OnSuccessfulLogin != null)
                    OnSuccessfulLogin();
            }
        });
        // XAuthToken is read at this point, so callers must store the new access token before
        // calling.
        request.SetHeader(X_AUTH_TOKEN_KEY, XAuthToken);
        request.Send();
    }

    /// <summary>
    /// Производит проверку состояния запроса
    /// </summary>
    /// <param name="request">Запрос, который приходит с сервера</param>
    /// <param name="response">Ответ сервера</param>
    /// <param name="isNeedShowPopup">Решение для обработки запроса - нужно ли показывать дополнительный попап</param>
    /// <returns>False - if the request has a error, true otherwise</returns>
    public bool CheckStates(HTTPRequest request, HTTPResponse response, bool isNeedShowPopup = true)
    {
        // Stays false unless the state is Finished and the status is 2xx. Any state not listed
        // below falls through as an error without logging.
        bool isNotError = false;
        switch (request.State)
        {
            // The request finished without any problem.
            case HTTPRequestStates.Finished:
                isNotError = CheckStatusCode(request, response);
                if (isNotError)
                {
                    CustomDebug.Log("Request Finished Successfully!\n" + MaskSecret(response.DataAsText));
                }
                break;
            // The request finished with an unexpected error. The request's Exception property may contain more info about the error.
            case HTTPRequestStates.Error:
                CustomDebug.LogError("Request Finished with Error! " + (request.Exception != null ? (request.Exception.Message + "\n" + request.Exception.StackTrace) : "No Exception"));
                break;
            // The request aborted, initiated by the user.
            case HTTPRequestStates.Aborted:
                CustomDebug.LogWarning("Request Aborted!");
                break;
            // Connecting to the server is timed out.
            case HTTPRequestStates.ConnectionTimedOut:
                CustomDebug.LogError("Connection Timed Out!");
                break;
            // The request didn't finished in the given time.
            case HTTPRequestStates.TimedOut:
                CustomDebug.LogError("Processing the request Timed Out!");
                break;
        }
        // A request resent after a token refresh, or handed back after a failed one, waits no more.
        bool wasAwaitingNewTokens = requestsAwaitingNewTokens.Remove(request);
        // Checked whatever the state. A 401 whose JSON body carries TOKEN_EXPRIED starts a token
        // refresh instead of a popup, once a request; any other body is an ordinary error.
        if (response != null && response.StatusCode == 401)
        {
            var data = ParseErrorBody<ErrorResponseMessage>(response.DataAsText);
            if (data != null && data.code == ErrorMessages.TOKEN_EXPRIED)
            {
                if (wasAwaitingNewTokens)
                    return false;
                // The current call returns false, and the caller skips its failure path while the
                // request waits.
                requestsAwaitingNewTokens.Add(request);
                UpdateTokens(result =>
                {
                    if (result)
                    {
                        // Resends the same request object with the new access token, so its original
                        // callback runs with the retried response.
                        request.SetHeader(X_AUTH_TOKEN_KEY, XAuthToken);
                        request.Send();
                    }
                    else
                    {
                        // A failed refresh logs the user out, and the caller gets this answer as its
                        // failure.
                        SingletonMonoBehaviour<AccountManager>.Instance.LogOutCurrentUser();
                        request.Callback(request, response);
                    }
                });
                isNeedShowPopup = false;
            }
        }

        // The popup shows only when the caller did not turn it off and no token refresh was
        // started.
        if (!isNotError && isNeedShowPopup)
        {
            ShowErrorMessagePopup(request, response);
        }

        return isNotError;
    }

    /// <summary>
    /// Метод должен быть вызван для активации аутентификации
    /// </summary>
    public void Initialize()
    {
        // Offline play only re-enables input after 1 s; no server call is made.
        if (SingletonMonoBehaviour<DebugManager>.Instance.PlayWithoutNetwork)
        {
            GUIManager.InputEnableAfterDelay(1f, this);
        }
        if (!SingletonMonoBehaviour<DebugManager>.Instance.PlayWithoutNetwork)
        {
            // With a stored token nothing is requested here; only a first launch registers.
            if (XAuthToken.Equals(string.Empty))
            {
                TryRegisterNewUser(success =>
                {
                    if (success)
                        CustomDebug.Log("MyTag User register sucessfull!!!");
                    else
                        CustomDebug.Log("MyTag User register failed!!!");
                    // Input is re-enabled 1 s after registration finishes, whether or not it
                    // succeeded.
                    GUIManager.InputEnableAfterDelay(1f, this);
                });
                // Runs before the asynchronous registration completes, so it still logs the old,
                // empty token.
                CustomDebug.Log("FIRST LOGIN X_AUTH_TOKEN: " + MaskSecret(XAuthToken));
            }
            else
            {
                CustomDebug.Log("X_AUTH_TOKEN: " + MaskSecret(XAuthToken));
            }
        }
    }

    /// <summary>
    /// Проверяет код приходящего запроса
    /// </summary>
    /// <param name="request">Запрос, который приходит с сервера</param>
    /// <param name="response">Ответ сервера</param>
    /// <returns>True - если код приходит в изветсном нам диапазоне, false - если нет</returns>
    private bool CheckStatusCode(HTTPRequest request, HTTPResponse response)
    {
        bool isCorrect = false;
        if (response != null)
        {
            // Only 2xx counts as success; a 3xx status reaching here is treated as an error.
            if (response.StatusCode >= 200 && response.StatusCode < 300)
            {
                isCorrect = true;
            }
        }
        else
        {
            CustomDebug.LogWarning("RESPONSE IS NULL");
        }
        return isCorrect;
    }

    /// <summary>
    /// Показывает попап ошибки
    /// </summary>
    /// <param name="request">Запрос, который приходит с сервер</param>
    /// <param name="response">Ответ сервера</param>
    private void ShowErrorMessagePopup(HTTPRequest request, HTTPResponse response)
    {
        // The popup is requested first, but it is filled and shown only during a multiplayer game
        // or outside gameplay.
        var message = GUIManager.ShowPopup(PopupType.ServerError) as ErrorMessagePopup;
        if (message != null && response != null)
        {
            if ((SingletonMonoBehaviour<GameManager>.Instance.CurrentGameState == GameState.Game && SingletonMonoBehaviour<LevelManager>.Instance.CurrentLevelType == LevelType.Multiplayer) ||
                SingletonMonoBehaviour<GameManager>.Instance.CurrentGameState != GameState.Game)
            {
                // An empty or non-JSON body gives null, which the else branch handles by showing
                // the raw text.
                var responseMessage = ParseErrorBody<RestResponseErrorMessage>(response.DataAsText);
                // Example: a 404 shows "REST CODE: 404".
                message.ErrorCode = "REST CODE: " + response.StatusCode.ToString();
                if (responseMessage != null)
                {
                    message.ErrorMassage = (string.IsNullOrEmpty(responseMessage.message) ?
                        "EMPTY MESSAGE IN DATA AS TEXT" : responseMessage.message) + "\n MESSAGE: " + (string.IsNullOrEmpty(response.Message) ?
                        "EMPTY MESSAGE IN RESPONSE" : response.Message);
                }
                else
                {
                    CustomDebug.LogError("ERROR MESSAGE: " + response.DataAsText);
                    message.ErrorMassage = response.DataAsText;
                }
                message.Show();
            }
        }
    }

    /// <summary>
    /// Действие аутентификации для маршрутизации запросов
    /// </summary>
    /// <param name="obj">Авторизационный флаг</param>
    private void SocialManager_OnAuthentication(bool obj)
    {
        SingletonMonoBehaviour<Scheduler>.Instance.CallMethodWithDelay(this, () =>
        {
            Initialize();
        }, 1f);
    }

    /// <summary>
    /// Вызивается после загрузки игровой сцены
    /// </summary>
    private void GameManager_OnGameLoaded()
    {
        SingletonMonoBehaviour<Scheduler>.Instance.CallMethodWithDelay(this, () =>
        {
            Initialize();
        }, 1f);
    }

    /// <summary>
    /// Вызов перед перенаправлением запроса
    /// </summary>
    /// <param name="req">Генерируемый запрос - POST.</param>
    /// <param name="resp">Ответ сервера на запрос.</param>
    /// <param name="redirectUri">Если 302, генерит запрос для новой локации. В <paramref name="redirectUri"/>, итоговая локация.</param>
    /// <returns></returns>
    private bool OnBeforeRedirect(HTTPRequest req, HTTPResponse resp, Uri redirectUri)
    {
		// http://www.w3.org/Protocols/rfc2616/rfc2616-sec10.html#sec10.3.3
		// If the 302 status code is received in response to a request other than GET or HEAD, the user agent MUST NOT automatically redirect the request unless it can be confirmed by the user, since this might change the conditions under which the request was issued. Note: RFC 1945 and RFC 2068 specify that the client is not allowed to change the method on the redirected request. However, most existing user agent implementations
 		// treat 302 as if it were a 303 response, performing a GET on the Location field-value regardless of the original request method. The status codes 303 and 307 have been added for servers that wish to make unambiguously clear which kind of reaction is expected of the client.

        if (req.MethodType == HTTPMethods.Post && resp.StatusCode == 302)
		{
			// Change the method to GET, remove already added form values
			req.MethodType = HTTPMethods.Get;
			req.Clear();
		}

		// Always returns true, so every redirect is followed. Only a POST answered with 302 is
		// changed, into a GET without its form fields.
		return true;
	}

    /// <summary>
    /// Parses an error body; a body that is not JSON gives null.
    /// </summary>
    private static T ParseErrorBody<T>(string text) where T : class
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(text);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>
    /// Скрывает секретное значение для вывода в лог
    /// </summary>
    /// <param name="value">Секретное значение</param>
    /// <returns>Безопасное для лога представление значения</returns>
    private static string MaskSecret(string value)
    {
        // Only the length is logged: "abc123" becomes "<hidden, 6 chars>", and null or "" becomes
        // "<empty>".
        return string.IsNullOrEmpty(value) ? "<empty>" : "<hidden, " + value.Length + " chars>";
    }
}
