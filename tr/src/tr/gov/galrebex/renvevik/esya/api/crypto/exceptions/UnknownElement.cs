/*
 * A CryptoException for an unrecognized element. Its default text uses the same ARGUMAN_BILINMIYOR
 * bundle key as ArgErrorException, but the two are separate types. A catch block can therefore
 * tell them apart.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common.bundle;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class UnknownElement : CryptoException
    {
        public UnknownElement()
            : base(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.message(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.ARGUMAN_BILINMIYOR))
        { }

        public UnknownElement(String mesaj)
            : base(mesaj)
        { }

        public UnknownElement(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }
    }
}
