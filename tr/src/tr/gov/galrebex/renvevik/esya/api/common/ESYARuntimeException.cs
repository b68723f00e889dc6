using System;

namespace tr.gov.galrebex.renvevik.esya.api.common
{
    /// <summary>
    /// Base of the library's runtime errors. It does not derive from ESYAException, so catching
    /// that does not catch these.
    /// </summary>
    public class ESYARuntimeException : Exception
    {
        public ESYARuntimeException(String mesaj) : base(mesaj) { }

        public ESYARuntimeException(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }
    }
}
