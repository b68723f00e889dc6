/*
 * A CryptoException for an already initialized state. The parameterless and wrapping forms read
 * their text from the shared resource bundle under INIT_EDILMIS, while the string form uses the
 * caller's text unchanged.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common.bundle;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.exceptions
{
    public class AlreadyInitializedException : CryptoException
    {
        public AlreadyInitializedException() : base(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.message(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.INIT_EDILMIS)) { }

        /// <summary>
        /// Keeps the cause as the inner exception but still uses the bundled message.
        /// </summary>
        public AlreadyInitializedException(Exception ex)
            : base(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.message(tr.gov.galrebex.renvevik.esya.api.common.bundle.Resource.INIT_EDILMIS), ex)
        { }

        public AlreadyInitializedException(String mesaj)
            : base(mesaj)
        { }
    }
}
