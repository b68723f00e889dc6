// Stand-in for the signing library's certificate and name types, over X509Certificate2.
using System;
using System.Numerics;
using System.Security.Cryptography.X509Certificates;

namespace tr.gov.galrebex.renvevik.esya.api.asn.x509
{
    public class ECertificate
    {
        private readonly X509Certificate2 certificate;

        public ECertificate(byte[] encoded)
        {
            certificate = new X509Certificate2(encoded);
        }

        public EName getSubject()
        {
            return new EName(certificate.SubjectName);
        }

        /// <summary>The serial as a non-negative integer (GetSerialNumber is little-endian).</summary>
        public BigInteger getSerialNumber()
        {
            var serial = certificate.GetSerialNumber();
            Array.Resize(ref serial, serial.Length + 1);
            return new BigInteger(serial);
        }

        public DateTime? getNotBefore()
        {
            return certificate.NotBefore;
        }

        public DateTime? getNotAfter()
        {
            return certificate.NotAfter;
        }

        public X509Certificate2 asX509Certificate2()
        {
            return certificate;
        }
    }

    public class EName
    {
        private readonly X500DistinguishedName name;

        public EName(X500DistinguishedName name)
        {
            this.name = name;
        }

        /// <summary>The name's parts in the certificate's order, as "CN=..., SERIALNUMBER=...".</summary>
        public String stringValue()
        {
            return name.Format(false);
        }
    }
}
