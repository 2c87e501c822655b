// Stand-in for the game's account server (a plain stand-in, not the real server): players and tokens
// live in memory, and the routes are those the client builds. Over https it serves a self-signed
// certificate for localhost that it makes at start. Every error body is {"code", "message"}.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

public class AccountServer : IDisposable
{
    private const string LOGIN = "/v1/login/TANKS/";
    private readonly object sync = new object();
    private readonly List<Player> players = new List<Player>();
    private readonly Dictionary<string, TokenPair> accessTokens = new Dictionary<string, TokenPair>();
    private readonly Dictionary<string, TokenPair> refreshTokens = new Dictionary<string, TokenPair>();
    private WebApplication app;

    /// <summary>
    /// An access token older than this is refused with TOKEN_EXPIRED (option AccessTokenLifetime, one hour by default).
    /// </summary>
    public TimeSpan AccessTokenLifetime { get; set; }

    public X509Certificate2 Certificate { get; private set; }

    /// <summary>
    /// The first address it listens on, ending in '/'.
    /// </summary>
    public string Url
    {
        get
        {
            return app.Urls.First() + "/";
        }
    }

    /// <summary>
    /// Starts the server with command-line arguments such as --urls http://127.0.0.1:5080.
    /// </summary>
    public static AccountServer Start(params string[] args)
    {
        AccountServer server = new AccountServer();
        server.Certificate = CreateCertificate();
        WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(options => options.ConfigureHttpsDefaults(https => https.ServerCertificate = server.Certificate));
        server.AccessTokenLifetime = builder.Configuration.GetValue("AccessTokenLifetime", TimeSpan.FromHours(1));
        server.app = builder.Build();
        server.MapRoutes();
        server.app.Start();
        return server;
    }

    public void WaitForShutdown()
    {
        app.WaitForShutdown();
    }

    public void Dispose()
    {
        app.DisposeAsync().AsTask().Wait();
    }

    private void MapRoutes()
    {
        app.MapPost(LOGIN + "anonymous/register", () => Locked(() =>
        {
            Player player = NewPlayer();
            player.AnonymousId = NewId();
            return Login(player, true);
        }));
        app.MapPost(LOGIN + "anonymous/login", (HttpRequest request) => Locked(() =>
        {
            string anonymousId = Form(request, "anonymousId");
            Player player = players.Find(p => p.AnonymousId != null && p.AnonymousId == anonymousId);
            return player == null ? Error(404, "PLAYER_NOT_FOUND", "No player has this anonymous id") : Login(player, false);
        }));
        app.MapGet("/v1/get-new-tokens/{refreshToken}/TANKS", (string refreshToken) => Locked(() =>
        {
            TokenPair old;
            if (!refreshTokens.TryGetValue(refreshToken, out old))
            {
                return Error(401, "INVALID_REFRESH_TOKEN", "Unknown refresh token");
            }
            refreshTokens.Remove(old.Refresh);
            accessTokens.Remove(old.Access);
            return Login(old.Player, false);
        }));
        app.MapPost(LOGIN + "game-center/login", (HttpRequest request) => Locked(() =>
        {
            string gameCenterId = Form(request, "gameCenterId");
            if (string.IsNullOrEmpty(gameCenterId))
            {
                return Error(400, "BAD_REQUEST", "gameCenterId is missing");
            }
            Player player = players.Find(p => p.GameCenterId == gameCenterId);
            bool isNew = player == null;
            if (isNew)
            {
                player = NewPlayer();
                player.GameCenterId = gameCenterId;
            }
            player.GameCenterFriends = Friends(request);
            return Login(player, isNew);
        }));
        app.MapPost(LOGIN + "game-center/join", (HttpRequest request) => Locked(() =>
        {
            Player player;
            IResult refused = Authorize(request, out player);
            if (refused != null)
            {
                return refused;
            }
            player.GameCenterId = Form(request, "gameCenterId");
            player.GameCenterFriends = Friends(request);
            return Login(player, false);
        }));
        app.MapGet(LOGIN + "facebook/login", (string fbToken) => Locked(() =>
        {
            Player player = players.Find(p => p.FacebookToken == fbToken);
            bool isNew = player == null;
            if (isNew)
            {
                player = NewPlayer();
                player.FacebookToken = fbToken;
            }
            return Login(player, isNew);
        }));
        app.MapGet(LOGIN + "facebook/join", (string fbToken, HttpRequest request) => Locked(() =>
        {
            Player player;
            IResult refused = Authorize(request, out player);
            if (refused != null)
            {
                return refused;
            }
            player.FacebookToken = fbToken;
            return Login(player, false);
        }));
        app.MapGet("/v1/ws-token", (HttpRequest request) => Locked(() =>
        {
            Player player;
            IResult refused = Authorize(request, out player);
            return refused != null ? refused : Results.Json(new { tokenAccess = NewId() });
        }));
    }

    private IResult Locked(Func<IResult> handler)
    {
        lock (sync)
        {
            return handler();
        }
    }

    private IResult Authorize(HttpRequest request, out Player player)
    {
        player = null;
        TokenPair pair;
        if (!accessTokens.TryGetValue(request.Headers["x-auth-token"].ToString(), out pair))
        {
            return Error(401, "INVALID_TOKEN", "Unknown access token");
        }
        if (DateTime.UtcNow - pair.IssuedAt > AccessTokenLifetime)
        {
            return Error(401, "TOKEN_EXPIRED", "The access token has expired");
        }
        player = pair.Player;
        return null;
    }

    private IResult Login(Player player, bool isRegistration)
    {
        TokenPair pair = new TokenPair { Access = NewId(), Refresh = NewId(), Player = player, IssuedAt = DateTime.UtcNow };
        accessTokens[pair.Access] = pair;
        refreshTokens[pair.Refresh] = pair;
        return Results.Json(new { tokenAccess = pair.Access, tokenRefresh = pair.Refresh, userId = player.Id, anonymousId = player.AnonymousId, isRegistration = isRegistration });
    }

    private Player NewPlayer()
    {
        Player player = new Player { Id = NewId() };
        players.Add(player);
        return player;
    }

    private static IResult Error(int statusCode, string code, string message)
    {
        return Results.Json(new { code = code, message = message }, statusCode: statusCode);
    }

    private static string Form(HttpRequest request, string name)
    {
        return request.HasFormContentType ? request.Form[name].ToString() : string.Empty;
    }

    private static string[] Friends(HttpRequest request)
    {
        string friends = Form(request, "friends");
        return string.IsNullOrEmpty(friends) ? new string[0] : JsonSerializer.Deserialize<string[]>(friends);
    }

    private static string NewId()
    {
        return Guid.NewGuid().ToString("N");
    }

    private static X509Certificate2 CreateCertificate()
    {
        using (RSA key = RSA.Create(2048))
        {
            CertificateRequest request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            request.CertificateExtensions.Add(names.Build());
            return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        }
    }
}
