// Stand-in for the BestHTTP plug-in's HTTPRequest, sent over System.Net.Http on a worker thread.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace BestHTTP
{
    public class HTTPRequest
    {
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        /// <summary>
        /// Asked on a 3xx answer with a Location; the request goes on only when every handler returns true.
        /// </summary>
        public event OnBeforeRedirectionDelegate OnBeforeRedirection;

        public Uri Uri { get; private set; }

        /// <summary>
        /// Runs when the request finishes.
        /// </summary>
        public OnRequestFinishedDelegate Callback { get; set; }

        internal Uri CurrentUri { get; private set; }

        public HTTPMethods MethodType { get; set; }

        public HTTPRequestStates State { get; private set; }

        public Exception Exception { get; private set; }

        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            MethodType = methodType;
            Callback = callback;
        }

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void SetHeader(string name, string value)
        {
            headers[name] = value;
        }

        /// <summary>
        /// Drops the form fields.
        /// </summary>
        public void Clear()
        {
            fields.Clear();
        }

        /// <summary>
        /// Sends the request; the callback runs once, on a worker thread. A finished request may be sent again.
        /// </summary>
        public void Send()
        {
            State = HTTPRequestStates.Queued;
            Exception = null;
            // The callback runs on a thread-pool thread here, unlike in BestHTTP, which calls it
            // on Unity's main thread, so in this stub the code inside the callback is not on the
            // main thread.
            Task.Run(new Func<Task>(Process));
        }

        private async Task Process()
        {
            State = HTTPRequestStates.Processing;
            HTTPResponse response = null;
            CancellationTokenSource timeout = new CancellationTokenSource(HTTPManager.RequestTimeout);
            try
            {
                using (HttpClient client = HTTPManager.CreateClient(this))
                {
                    CurrentUri = Uri;
                    while (true)
                    {
                        HttpResponseMessage answer = await client.SendAsync(CreateMessage(CurrentUri), timeout.Token);
                        response = new HTTPResponse((int)answer.StatusCode, answer.ReasonPhrase, await answer.Content.ReadAsStringAsync());
                        if (response.StatusCode < 300 || response.StatusCode >= 400 || answer.Headers.Location == null)
                        {
                            break;
                        }
                        Uri redirectUri = new Uri(CurrentUri, answer.Headers.Location);
                        if (!AllowRedirect(response, redirectUri))
                        {
                            break;
                        }
                        CurrentUri = redirectUri;
                    }
                }
                State = HTTPRequestStates.Finished;
            }
            catch (Exception e)
            {
                response = null;
                Exception = e;
                State = timeout.IsCancellationRequested ? HTTPRequestStates.TimedOut
                    : IsTimeout(e) ? HTTPRequestStates.ConnectionTimedOut : HTTPRequestStates.Error;
            }
            timeout.Dispose();
            try
            {
                Callback(this, response);
            }
            catch (Exception e)
            {
                Debug.LogError("Exception in the request callback: " + e);
            }
        }

        private HttpRequestMessage CreateMessage(Uri uri)
        {
            HttpRequestMessage message = new HttpRequestMessage(MethodType == HTTPMethods.Post ? HttpMethod.Post : HttpMethod.Get, uri);
            foreach (KeyValuePair<string, string> header in headers)
            {
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            if (fields.Count > 0)
            {
                message.Content = new FormUrlEncodedContent(fields);
            }
            return message;
        }

        private bool AllowRedirect(HTTPResponse response, Uri redirectUri)
        {
            OnBeforeRedirectionDelegate handlers = OnBeforeRedirection;
            bool follow = true;
            if (handlers != null)
            {
                foreach (OnBeforeRedirectionDelegate handler in handlers.GetInvocationList())
                {
                    follow = handler(this, response, redirectUri) && follow;
                }
            }
            return follow;
        }

        private static bool IsTimeout(Exception e)
        {
            for (Exception current = e; current != null; current = current.InnerException)
            {
                if (current is TimeoutException || current is OperationCanceledException)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
