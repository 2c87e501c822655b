/*
 * Checks that the Facebook app id and the notification icon name match the JSON assets copied to
 * Resources beside the test binaries.
 */
using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

public class SettingsAssetTests
{
    [Fact]
    public void SettingsComeFromTheirAssets()
    {
        Assert.Equal((string)Asset("LLNotificationSettings")["iconFileName"], LLNotificationSettings.IconFileName());
        Assert.Equal((string)Asset("LLFacebookSettings")["appId"], LLFacebookSettings.AppID());
    }

    private static JObject Asset(string name)
    {
        // Reads "<name>.json" from the Resources folder under the test output directory.
        return JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", name + ".json")));
    }
}
