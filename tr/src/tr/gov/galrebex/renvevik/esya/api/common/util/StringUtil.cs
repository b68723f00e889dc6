using System;

namespace tr.gov.galrebex.renvevik.esya.api.common.util
{
    public static class StringUtil
    {
        /// <summary>
        /// Turns a hex string (two digits a byte, either case) into its bytes.
        /// </summary>
        public static byte[] ToByteArray(String hex)
        {
            if (hex.Length % 2 != 0)
                throw new ArgumentException("Hex string length must be even.", nameof(hex));
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
