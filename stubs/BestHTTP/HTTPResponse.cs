// Stand-in for the BestHTTP plug-in's HTTPResponse: status, reason phrase and body text.
namespace BestHTTP
{
    public class HTTPResponse
    {
        public int StatusCode { get; private set; }

        public string Message { get; private set; }

        public string DataAsText { get; private set; }

        internal HTTPResponse(int statusCode, string message, string dataAsText)
        {
            StatusCode = statusCode;
            Message = message;
            DataAsText = dataAsText;
        }
    }
}
