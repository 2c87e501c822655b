// Stand-in for the BestHTTP plug-in's redirect hook: true lets the request go on to redirectUri.
using System;

namespace BestHTTP
{
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
}
