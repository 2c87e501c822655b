// Stand-in for a Facebook user (stand-in only): the test account that the host gives FB.
namespace Facebook.Unity
{
    public class FacebookTestAccount
    {
        public string id;
        public string name;
        public string email;
        public FacebookTestAccount[] friends = new FacebookTestAccount[0];
    }
}
