/*
 * A CryptoException for bad or unknown arguments. The parameterless form takes its text from the
 * shared bundle under ARGUMAN_BILINMIYOR. The other forms pass the caller's message, optionally
 * with a cause.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common.bundle;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class ArgErrorException : CryptoException
    {
        public ArgErrorException()
            : base(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.message(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.ARGUMAN_BILINMIYOR))
        { }

        public ArgErrorException(String mesaj)
            : base(mesaj)
        { }

        public ArgErrorException(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }
    }
}
