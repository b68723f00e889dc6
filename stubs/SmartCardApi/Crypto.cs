// Stand-in for the signing library's signer type, algorithm names and licence holder.
using System;
using System.IO;

namespace tr.gov.galrebex.renvevik.esya.api.common.crypto
{
    public interface BaseSigner
    {
        byte[] sign(byte[] data);
    }

    public static class Algorithms
    {
        public const String SIGNATURE_RSA_SHA256 = "RSA-with-SHA256";
    }
}

namespace tr.gov.galrebex.renvevik.esya.api.common.util
{
    /// <summary>Keeps the licence that the program hands over; the stand-in verifies none.</summary>
    public static class LicenseUtil
    {
        internal static byte[] LicenseXml;

        public static void setLicenseXml(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                LicenseXml = copy.ToArray();
            }
        }
    }
}
