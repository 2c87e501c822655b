/*
 * Runs an HttpListener on a free loopback port and reads requests in a background loop. Each
 * request is logged to Requests and handed to the test's answer callback, then its response is
 * closed. Write is a helper callbacks use to send a UTF-8 JSON body. Dispose closes the listener,
 * which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// A local HTTP server that records each request ("METHOD path body") and answers with the given
/// function (status, Location or body).
/// </summary>
internal sealed class RecordingListener : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    private readonly Action<HttpListenerRequest, string, HttpListenerResponse> answer;
    public readonly List<string> Requests = new List<string>();
    public readonly string Url;

    public RecordingListener(Action<HttpListenerRequest, string, HttpListenerResponse> answer)
    {
        // Port 0 lets the operating system pick a free port. The probe is stopped right away so
        // that HttpListener can bind that same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        this.answer = answer;
        listener.Prefixes.Add(Url);
        listener.Start();
        Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception)
            {
                // GetContextAsync throws once Dispose has closed the listener, and returning here
                // ends the loop quietly.
                return;
            }
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            // Requests is filled on this background task while the test thread may read it, so
            // each write locks the list itself.
            lock (Requests)
            {
                Requests.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body);
            }
            answer(context.Request, body, context.Response);
            // Closing sends the response with whatever status, headers and body the callback set.
            context.Response.Close();
        }
    }

    public static void Write(HttpListenerResponse response, string json)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(json);
        response.ContentType = "application/json";
        response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    public void Dispose()
    {
        listener.Close();
    }
}
