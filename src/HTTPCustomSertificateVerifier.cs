/*
 * Verifies a TLS server's certificates for BestHTTP. The first certificate is the server's, and
 * the rest are added as intermediates for building the chain without revocation checks. The host
 * must then match a DNS subject alternative name, or else the certificate's DNS name, allowing a
 * wildcard for a single label. Any exception gives false.
 */
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Tls;
using System;
using System.Security.Cryptography.X509Certificates;
using BestHTTP;

    public class HTTPCustomSertificateVerifier : ICertificateVerifyer
    {
		public bool IsValid (System.Uri serverUri, X509CertificateStructure[] certs)
		{
			if (serverUri == null || certs == null || certs.Length == 0)
				return false;
			try
			{
				var serverCertificate = new X509Certificate2(certs[0].GetDerEncoded());
				var chain = new X509Chain();
				chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
				for (int i = 1; i < certs.Length; i++)
					chain.ChainPolicy.ExtraStore.Add(new X509Certificate2(certs[i].GetDerEncoded()));
				if (!chain.Build(serverCertificate))
					return false;
				// Every DNS name of the certificate is compared, not only the first.
				var alternativeNames = serverCertificate.Extensions["2.5.29.17"] as X509SubjectAlternativeNameExtension;
				if (alternativeNames != null)
					foreach (string name in alternativeNames.EnumerateDnsNames())
						if (IsHostMatch(name, serverUri.Host))
							return true;
				return IsHostMatch(serverCertificate.GetNameInfo(X509NameType.DnsName, false), serverUri.Host);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static bool IsHostMatch(string certificateName, string host)
		{
			if (string.IsNullOrEmpty(certificateName) || string.IsNullOrEmpty(host))
				return false;
			if (string.Equals(certificateName, host, StringComparison.OrdinalIgnoreCase))
				return true;
			if (!certificateName.StartsWith("*."))
				return false;
			// For "*.example.com" and host "api.example.com", both sides become ".example.com" and
			// match. For host "example.com", the host side becomes ".com" and does not match. A
			// host with no dot, or one starting with a dot, fails.
			int dotIndex = host.IndexOf('.');
			return dotIndex > 0 && string.Equals(certificateName.Substring(1), host.Substring(dotIndex), StringComparison.OrdinalIgnoreCase);
		}
    }
