using System;
using System.Linq;

namespace tr.gov.galrebex.renvevik.esya.api.common.util
{
    public static class OIDUtil
    {
        /// <summary>
        /// Parses a dotted object identifier such as "1.2.840.10045.3.1.7" into its arcs.
        /// </summary>
        public static int[] parse(String oid)
        {
            return oid.Trim().Split('.').Select(int.Parse).ToArray();
        }
    }
}
