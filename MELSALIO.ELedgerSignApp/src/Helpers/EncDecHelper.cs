/*
 * Encrypts and decrypts byte arrays with AES, keyed by a password and a salt. Both methods draw
 * the AES key and then the IV from the same PasswordDeriveBytes stream. So the same key and salt
 * always give the same key and IV, and Decrypt reverses Encrypt only when both are given the same
 * pair.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    static public class EncDecHelper
    {
        /// <summary>
        /// A blank or null key or salt is replaced by a built-in default, so callers that pass
        /// nothing, such as AuthTokenHelper, all share one fixed pair.
        /// </summary>
        private static void Checks(ref string key, ref string salt)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = "REPLACE_WITH_ENCRYPTION_KEY";
            }
            if (string.IsNullOrWhiteSpace(salt))
            {
                salt = "REPLACE_WITH_ENCRYPTION_SALT";
            }
        }

        public static byte[] Encrypt(byte[] input, string key = null, string salt = null)
        {
            Checks(ref key, ref salt);

            byte[] _salt = Encoding.UTF8.GetBytes(salt);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(key, _salt);
            using (MemoryStream ms = new MemoryStream())
            {
                using (var aesAlg = new AesManaged())
                {
                    // The key is drawn before the IV, and Decrypt must keep this order. With the
                    // default 256-bit key this reads 32 bytes, then 16 for the IV.
                    aesAlg.Key = pdb.GetBytes(aesAlg.KeySize / 8);
                    aesAlg.IV = pdb.GetBytes(aesAlg.BlockSize / 8);

                    using (var encryptor = aesAlg.CreateEncryptor())
                    using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        cs.Write(input, 0, input.Length);
                        // Closing the CryptoStream writes the final padded block, so ToArray must
                        // come after it. With the default PKCS7 padding, a 20-byte input gives 32
                        // bytes.
                        cs.Close();
                        return ms.ToArray();
                    }
                }
            }
        }

        public static byte[] Decrypt(byte[] input, string key = null, string salt = null)
        {
            Checks(ref key, ref salt);

            byte[] _salt = Encoding.UTF8.GetBytes(salt);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(key, _salt);
            using (MemoryStream ms = new MemoryStream())
            {
                using (var aesAlg = new AesManaged())
                {
                    aesAlg.Key = pdb.GetBytes(aesAlg.KeySize / 8);
                    aesAlg.IV = pdb.GetBytes(aesAlg.BlockSize / 8);

                    using (var decryptor = aesAlg.CreateDecryptor())
                    using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Write))
                    {
                        cs.Write(input, 0, input.Length);
                        cs.Close();
                        return ms.ToArray();
                    }
                }
            }
        }


    }
}
