// Stand-in for the BestHTTP plug-in's request callback: the response is null when no answer came.
namespace BestHTTP
{
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
}
