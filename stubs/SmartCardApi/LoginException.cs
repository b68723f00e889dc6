// Stand-in for the signing library's login failure: its InnerException is the token's
// PKCS11Exception.
using System;
using iaik.pkcs.pkcs11.wrapper;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    public class LoginException : Exception
    {
        private readonly bool pinLocked;
        private readonly bool finalTry;

        public LoginException(PKCS11Exception ex, bool pinLocked, bool finalTry)
            : base("Login failed.", ex)
        {
            this.pinLocked = pinLocked;
            this.finalTry = finalTry;
        }

        public bool isPinLocked()
        {
            return pinLocked;
        }

        public bool isFinalTry()
        {
            return finalTry;
        }
    }
}
