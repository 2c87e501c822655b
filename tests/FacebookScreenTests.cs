/*
 * Drives the Facebook test screen through login, two analytics sends and logout. It checks the
 * labels drawn each frame and the console text each tap prints.
 */
using System.Linq;
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class FacebookScreenTests
{
    [Fact]
    public void LogInShowsTheAccountSendsEventsAndLogOutClearsIt()
    {
        Scene.Reset();
        // The logout clears any session left by an earlier test, so the first frames start logged
        // out.
        LLFacebookManager.Logout();
        FB.TestAccount = new FacebookTestAccount { id = "501", name = "Ann Lee", email = "ann@example.com" };
        Scene.Add<TestFacebook>();
        Engine.RunFrame();
        Assert.Equal("KEY = " + LLFacebookSettings.AppID(), Engine.LastFrame[0]);

        // A login tapped before "Initialize" keeps the screen logged out, with all three account
        // fields empty.
        Scene.Tap("Facebook Login");
        Engine.RunFrame();
        Assert.Equal(new[] { "Facebook Logout!!!", "Facebook Login", "Facebook Logout", "", "", "" }, Labels());

        Scene.Tap("Initialize");
        Scene.Tap("Facebook Login");
        Engine.RunFrame();
        // The last three labels hold the test account's name, email and id, in that order.
        Assert.Equal(new[] { "Facebook Login !!!", "Facebook Login", "Facebook Logout", "Ann Lee", "ann@example.com", "501" }, Labels());

        // Scene.Tap returns only what that tap's frame wrote to the console, so each send's line
        // is checked on its own.
        Assert.Contains("Facebook app event: TEST, value 0, Value=545", Scene.Tap("Send Event = TEST"));
        string purchase = Scene.Tap("Send Purchase = 0.66$");
        Assert.Contains("Facebook purchase: 0.66", purchase);
        Assert.Contains(" USD, ID=com.some.id", purchase);

        Scene.Tap("Facebook Logout");
        Engine.RunFrame();
        Assert.Equal(new[] { "Facebook Logout!!!", "Facebook Login", "Facebook Logout", "", "", "" }, Labels());
    }

    /// <summary>
    /// The first four strings of the frame are dropped, leaving six: the status line, the two
    /// button labels and the three account fields.
    /// </summary>
    private static string[] Labels()
    {
        return Engine.LastFrame.Skip(4).ToArray();
    }
}
