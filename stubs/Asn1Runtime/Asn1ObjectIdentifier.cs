// Stand-in for the object identifier type of another maker's ASN.1 runtime, which the tr project uses.
// Only what the tr project calls: built from its arcs and compared by value.
using System.Linq;

namespace Com.Objsys.Asn1.Runtime
{
    public class Asn1ObjectIdentifier
    {
        public int[] mValue;

        public Asn1ObjectIdentifier(int[] value)
        {
            mValue = value;
        }

        public override bool Equals(object obj)
        {
            return obj is Asn1ObjectIdentifier other && mValue.SequenceEqual(other.mValue);
        }

        public override int GetHashCode()
        {
            return mValue.Aggregate(17, (hash, arc) => hash * 31 + arc);
        }
    }
}
