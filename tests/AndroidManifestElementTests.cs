using Xunit;

public class AndroidManifestElementTests
{
    [Fact]
    public void DigitOnlyValuesBecomeUnicodeEscapesAndOthersStay()
    {
        var element = new AndroidManifestElement { contentFormat = "<meta-data android:name=\"{1}\" android:value=\"{0}\"/>" };
        element.SetValues("123", "app_id");
        Assert.Equal("<meta-data android:name=\"app_id\" android:value=\"\\u0031\\u0032\\u0033\"/>", element.Content);
    }

    [Fact]
    public void NoValuesKeepsTheTemplate()
    {
        var element = new AndroidManifestElement { contentFormat = "<uses-permission android:name=\"{0}\"/>" };
        element.SetValues();
        Assert.Equal("<uses-permission android:name=\"{0}\"/>", element.Content);
    }
}
