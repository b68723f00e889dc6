/*
 * Base of the checked crypto exceptions here; it derives from ESYAException, so a handler catching
 * ESYAException also catches these.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class CryptoException : ESYAException
    {
        public CryptoException(String mesaj) : base(mesaj) { }

        public CryptoException(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }

        public CryptoException(String mesaj, String[] args)
            : base(mesaj)
        { }
    }
}
