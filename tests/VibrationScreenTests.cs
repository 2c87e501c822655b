/*
 * Runs the vibration screen on Android and on iPhone. It checks each button's "+" or "-" mark and
 * that only available patterns vibrate when tapped.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class VibrationScreenTests
{
    [Theory]
    [InlineData(RuntimePlatform.Android, "Peek", "NotificationSuccess")]
    [InlineData(RuntimePlatform.IPhonePlayer, "Selection", "TryAgain")]
    public void ButtonsMarkThePlatformsPatternsAndOnlyAvailableOnesVibrate(RuntimePlatform platform, string available, string unavailable)
    {
        Scene.Reset();
        Application.platform = platform;
        Scene.Add<TestVibration>();
        Engine.RunFrame();

        // Each platform has its own pattern set. Standard and Alert count as available on both
        // platforms.
        string[] own = platform == RuntimePlatform.Android
            ? new[] { "Peek", "Pop", "Cancel", "TryAgain", "Failed" }
            : new[] { "NotificationSuccess", "NotificationWarning", "NotificationError", "ImpactLight", "ImpactMedium", "ImpactHeavy", "Selection" };
        string[] all = { "Standard", "Alert", "Peek", "Pop", "Cancel", "TryAgain", "Failed", "NotificationSuccess", "NotificationWarning", "NotificationError", "ImpactLight", "ImpactMedium", "ImpactHeavy", "Selection" };
        // On Android, for example, "Peek" is drawn as "+ Peek" and "Selection" as "- Selection".
        var expected = all.Select(name => (name == "Standard" || name == "Alert" || own.Contains(name) ? "+ " : "- ") + name);
        Assert.Equal(expected, Engine.LastFrame);

        Assert.Equal(1, CountVibrations(Scene.Tap("+ " + available)));
        Assert.Equal(1, CountVibrations(Scene.Tap("+ Alert")));
        // A button marked "-" must print no vibrate line at all.
        Assert.Equal(0, CountVibrations(Scene.Tap("- " + unavailable)));
    }

    private static int CountVibrations(string output)
    {
        // Lines are trimmed before comparing, which also strips a trailing carriage return left by
        // splitting on '\n'.
        return output.Split('\n').Count(line => line.Trim() == "Handheld: vibrate");
    }
}
