// Stand-in for Java.Security.MessageDigest and Java.Security.Cert.CertificateFactory (Mono.Android): digests by
// System.Security.Cryptography; X.509 certificates parsed by System.Security.Cryptography.X509Certificates.
using System.IO;
using System.Security.Cryptography;
using Android.Runtime;

namespace Java.Security
{
    public partial class MessageDigest : Java.Lang.Object
    {
        readonly HashAlgorithm algorithm;

        MessageDigest(HashAlgorithm algorithm)
        {
            this.algorithm = algorithm;
        }

        public static MessageDigest GetInstance(string name)
        {
            // Hyphens are dropped and case is ignored, so "sha-256" and "SHA256" both give
            // SHA-256. Any name other than these three throws NoSuchAlgorithmException in this
            // stub, including names such as SHA-512 that Android provides.
            switch (name.Replace("-", "").ToUpperInvariant())
            {
                case "SHA1": return new MessageDigest(SHA1.Create());
                case "SHA256": return new MessageDigest(SHA256.Create());
                case "MD5": return new MessageDigest(MD5.Create());
                default: throw new NoSuchAlgorithmException(name + " MessageDigest not available");
            }
        }

        public byte[] Digest(byte[] input) => algorithm.ComputeHash(input);
    }

    [Register("java/security/NoSuchAlgorithmException", DoNotGenerateAcw = true)]
    public partial class NoSuchAlgorithmException : Java.Lang.Exception
    {
        public NoSuchAlgorithmException(string message) : base(message)
        {
        }
    }
}

namespace Java.Security.Cert
{
    public partial class CertificateFactory : Java.Lang.Object
    {
        public static CertificateFactory GetInstance(string type)
        {
            if (type != "X509" && type != "X.509")
                throw new CertificateException(type + " not found");
            return new CertificateFactory();
        }

        public Certificate GenerateCertificate(Stream inStream)
        {
            var ms = new MemoryStream();
            inStream.CopyTo(ms);
            try
            {
                return new Certificate(System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadCertificate(ms.ToArray()).RawData);
            }
            catch (CryptographicException e)
            {
                throw new CertificateException(e.Message);
            }
        }
    }

    public partial class Certificate : Java.Lang.Object
    {
        readonly byte[] encoded;

        internal Certificate(byte[] encoded)
        {
            this.encoded = encoded;
        }

        public byte[] GetEncoded() => (byte[]) encoded.Clone();
    }

    [Register("java/security/cert/CertificateException", DoNotGenerateAcw = true)]
    public partial class CertificateException : Java.Lang.Exception
    {
        public CertificateException(string message) : base(message)
        {
        }
    }

    [Register("java/security/cert/CertificateEncodingException", DoNotGenerateAcw = true)]
    public partial class CertificateEncodingException : CertificateException
    {
        public CertificateEncodingException(string message) : base(message)
        {
        }
    }
}
