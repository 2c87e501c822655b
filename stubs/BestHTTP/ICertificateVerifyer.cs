// Stand-in for the BestHTTP plug-in's TLS hook: given the server's chain, leaf first, it alone decides the handshake.
using System;
using Org.BouncyCastle.Asn1.X509;

namespace Org.BouncyCastle.Crypto.Tls
{
    public interface ICertificateVerifyer
    {
        bool IsValid(Uri serverUri, X509CertificateStructure[] certs);
    }
}
