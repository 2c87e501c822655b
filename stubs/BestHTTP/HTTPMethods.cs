// Stand-in for the BestHTTP plug-in's HTTPMethods: the methods this tree sends.
namespace BestHTTP
{
    public enum HTTPMethods
    {
        Get,
        Post
    }
}
