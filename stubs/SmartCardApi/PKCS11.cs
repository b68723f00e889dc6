// Stand-in for the PKCS#11 wrapper's types that the program and the token stand-in use. The
// return values are those of the PKCS#11 standard.
using System;

namespace iaik.pkcs.pkcs11.wrapper
{
    public class CK_SLOT_INFO
    {
        public char[] slotDescription;
    }

    public class PKCS11Exception : Exception
    {
        public PKCS11Exception(long errorCode)
            : base("PKCS#11 error 0x" + errorCode.ToString("X"))
        {
            ErrorCode = errorCode;
        }

        public long ErrorCode { get; }
    }

    public static class PKCS11Constants_Fields
    {
        public const long CKR_KEY_HANDLE_INVALID = 0x60;
        public const long CKR_MECHANISM_INVALID = 0x70;
        public const long CKR_PIN_INCORRECT = 0xA0;
        public const long CKR_PIN_LOCKED = 0xA4;
        public const long CKR_SESSION_HANDLE_INVALID = 0xB3;
        public const long CKR_TOKEN_NOT_PRESENT = 0xE0;
        public const long CKR_USER_NOT_LOGGED_IN = 0x101;
    }
}
