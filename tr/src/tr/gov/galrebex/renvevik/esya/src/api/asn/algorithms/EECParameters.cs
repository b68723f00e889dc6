using System;
using System.Linq;

namespace tr.gov.galrebex.renvevik.esya.src.api.asn.algorithms
{
    /// <summary>
    /// Elliptic curve domain parameters held in their DER encoding. DER is canonical, so two
    /// parameter sets are equal exactly when their encodings are.
    /// </summary>
    public class EECParameters
    {
        private readonly byte[] encoded;

        public EECParameters(byte[] encoded)
        {
            this.encoded = (byte[])encoded.Clone();
        }

        public override bool Equals(object obj)
        {
            return obj is EECParameters other && encoded.SequenceEqual(other.encoded);
        }

        public override int GetHashCode()
        {
            return encoded.Aggregate(17, (hash, b) => hash * 31 + b);
        }
    }
}
