/// <summary>
/// A Facebook user's id and name.
/// </summary>
public class LLFacebookUserProfile
{
    public string id;
    public string name;

    public LLFacebookUserProfile(string id, string name)
    {
        this.id = id;
        this.name = name;
    }
}
