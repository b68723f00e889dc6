/*
 * Derives from ESYARuntimeException, not CryptoException, so handlers for CryptoException or
 * ESYAException do not catch it. The parameterless form takes its message from the shared bundle
 * under KRIPTO_GENEL_HATA.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common;
using tr.gov.galrebex.renvevik.esya.api.common.bundle;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class CryptoRuntimeException:ESYARuntimeException
    {
        public CryptoRuntimeException() : base(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.message(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.KRIPTO_GENEL_HATA)) { }

        public CryptoRuntimeException(String aMesaj):base(aMesaj){}

        public CryptoRuntimeException(String aMesaj, Exception aEx) : base(aMesaj, aEx) { }
    }
}
