// Stand-in for the BestHTTP plug-in's global settings. Each request builds its client from them when
// it is sent, so a change applies to the requests sent after it.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Tls;

namespace BestHTTP
{
    public static class HTTPManager
    {
        private static CookieContainer cookies = new CookieContainer();

        public static byte MaxConnectionPerServer { get; set; } = 4;
        /// <summary>
        /// Nothing in this stub reads this; in BestHTTP it is the keep-alive default for new
        /// requests.
        /// </summary>
        public static bool KeepAliveDefaultValue { get; set; } = true;
        /// <summary>
        /// Nothing in this stub reads this, so nothing is ever cached; in BestHTTP, true turns its
        /// response cache off.
        /// </summary>
        public static bool IsCachingDisabled { get; set; }
        public static TimeSpan MaxConnectionIdleTime { get; set; } = TimeSpan.FromSeconds(20);
        public static bool IsCookiesEnabled { get; set; } = true;
        public static uint CookieJarSize { get; set; }
        public static bool EnablePrivateBrowsing { get; set; }
        public static TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);
        public static TimeSpan RequestTimeout { get; set; } = TimeSpan.FromSeconds(60);
        public static HTTPProxy Proxy { get; set; }
        public static ICertificateVerifyer DefaultCertificateVerifyer { get; set; }
        public static bool UseAlternateSSLDefaultValue { get; set; }

        /// <summary>
        /// Starts a new cookie jar.
        /// </summary>
        public static void Setup()
        {
            cookies = new CookieContainer();
        }

        internal static HttpClient CreateClient(HTTPRequest request)
        {
            SocketsHttpHandler handler = new SocketsHttpHandler();
            handler.AllowAutoRedirect = false;
            handler.ConnectTimeout = ConnectTimeout;
            handler.MaxConnectionsPerServer = MaxConnectionPerServer;
            handler.PooledConnectionIdleTimeout = MaxConnectionIdleTime;
            handler.UseCookies = IsCookiesEnabled;
            handler.CookieContainer = cookies;
            handler.UseProxy = Proxy != null;
            if (Proxy != null)
            {
                handler.Proxy = new WebProxy(Proxy.Address);
            }
            ICertificateVerifyer verifier = DefaultCertificateVerifyer;
            if (UseAlternateSSLDefaultValue && verifier != null)
            {
                // Checked against the address being sent to, so a redirect to another host is checked as that host.
                handler.SslOptions.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) =>
                    verifier.IsValid(request.CurrentUri, ToStructures(certificate, chain));
            }
            HttpClient client = new HttpClient(handler);
            client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
            return client;
        }

        private static X509CertificateStructure[] ToStructures(X509Certificate certificate, X509Chain chain)
        {
            if (chain == null || chain.ChainElements.Count == 0)
            {
                return new X509CertificateStructure[] { X509CertificateStructure.GetInstance(Asn1Object.FromByteArray(certificate.GetRawCertData())) };
            }
            X509CertificateStructure[] structures = new X509CertificateStructure[chain.ChainElements.Count];
            for (int i = 0; i < structures.Length; i++)
            {
                structures[i] = X509CertificateStructure.GetInstance(Asn1Object.FromByteArray(chain.ChainElements[i].Certificate.RawData));
            }
            return structures;
        }
    }
}
