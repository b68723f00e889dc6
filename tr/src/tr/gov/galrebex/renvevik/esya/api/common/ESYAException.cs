using System;

namespace tr.gov.galrebex.renvevik.esya.api.common
{
    /// <summary>
    /// Base of the library's checked errors. CryptoException and its subclasses derive from it.
    /// </summary>
    public class ESYAException : Exception
    {
        public ESYAException(String mesaj) : base(mesaj) { }

        public ESYAException(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }
    }
}
