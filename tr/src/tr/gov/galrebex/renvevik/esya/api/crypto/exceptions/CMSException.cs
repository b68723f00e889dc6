/*
 * A CryptoException for CMS errors. The parameterless form passes crypto.Resource.CMS_HATA to the
 * base as the message as it is, without the Resource.message lookup its sibling exceptions use.
 */
using System;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class CMSException : CryptoException
    {
        public CMSException() : base(tr.gov.galrebex.renvevik.esya.api.crypto.Resource.CMS_HATA) { }

        public CMSException(String mesaj)
            : base(mesaj)
        { }

        public CMSException(String mesaj, Exception ex)
            : base(mesaj, ex)
        { }
    }
}
