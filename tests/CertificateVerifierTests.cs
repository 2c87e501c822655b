using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Xunit;

public class CertificateVerifierTests
{
    private readonly HTTPCustomSertificateVerifier verifier = new HTTPCustomSertificateVerifier();

    [Fact]
    public void NoChainIsRefused()
    {
        Assert.False(verifier.IsValid(new Uri("https://api.example.com/"), null));
        Assert.False(verifier.IsValid(new Uri("https://api.example.com/"), new X509CertificateStructure[0]));
    }

    [Fact]
    public void AnUntrustedSelfSignedChainIsRefused()
    {
        using (var key = ECDsa.Create())
        {
            var request = new CertificateRequest("CN=api.example.com", key, HashAlgorithmName.SHA256);
            request.CertificateExtensions.Add(DnsNames("api.example.com"));
            using (var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
            {
                Assert.False(verifier.IsValid(new Uri("https://api.example.com/"), Chain(certificate)));
            }
        }
    }

    [Fact]
    public void AChainEndingInATrustedRootPassesForItsHostsOnly()
    {
        using (var root = CreateRoot("CN=Game Test Root"))
        using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            store.Open(OpenFlags.ReadWrite);
            store.Add(X509CertificateLoader.LoadCertificate(root.RawData));
            try
            {
                using (var exact = CreateLeaf(root, "api.example.com"))
                using (var wildcard = CreateLeaf(root, "*.example.com"))
                using (var twoNames = CreateLeaf(root, "www.example.com", "api.example.com"))
                {
                    Assert.True(verifier.IsValid(new Uri("https://api.example.com/"), Chain(exact, root)));
                    Assert.False(verifier.IsValid(new Uri("https://other.example.org/"), Chain(exact, root)));
                    Assert.True(verifier.IsValid(new Uri("https://api.example.com/"), Chain(wildcard, root)));
                    Assert.False(verifier.IsValid(new Uri("https://example.com/"), Chain(wildcard, root)));
                    Assert.False(verifier.IsValid(new Uri("https://a.b.example.com/"), Chain(wildcard, root)));
                    Assert.True(verifier.IsValid(new Uri("https://api.example.com/"), Chain(twoNames, root)));
                    Assert.False(verifier.IsValid(new Uri("https://other.example.com/"), Chain(twoNames, root)));
                }
            }
            finally
            {
                store.Remove(root);
            }
        }
    }

    private static X509Certificate2 CreateRoot(string subject)
    {
        using (var key = RSA.Create(2048))
        {
            var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign, true));
            return request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        }
    }

    private static X509Certificate2 CreateLeaf(X509Certificate2 root, params string[] dnsNames)
    {
        using (var key = RSA.Create(2048))
        {
            var request = new CertificateRequest("CN=" + dnsNames[0], key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            request.CertificateExtensions.Add(DnsNames(dnsNames));
            return request.Create(root, DateTimeOffset.Now.AddHours(-1), DateTimeOffset.Now.AddHours(12), new byte[] { 1, 2, 3, 4 });
        }
    }

    private static System.Security.Cryptography.X509Certificates.X509Extension DnsNames(params string[] dnsNames)
    {
        var names = new SubjectAlternativeNameBuilder();
        foreach (string dnsName in dnsNames)
        {
            names.AddDnsName(dnsName);
        }
        return names.Build();
    }

    private static X509CertificateStructure[] Chain(params X509Certificate2[] certificates)
    {
        return Array.ConvertAll(certificates, c => X509CertificateStructure.GetInstance(Asn1Object.FromByteArray(c.RawData)));
    }
}
