/*
 * Builds an opaque customer token. The customer id is placed between two random 20-character
 * strings in a JSON object, encrypted with EncDecHelper's default key and salt, and returned as
 * Base64.
 */
using System;
using System.Text;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    public static class AuthTokenHelper
    {
        public static string CreateToken(string customerId)
        {
            var authCodeObj = new
            {
                ValA = CreateDummyData(),
                CustomerId = customerId,
                ValB = CreateDummyData()
            };

            string encData = System.Text.Json.JsonSerializer.Serialize(authCodeObj);
            var encByte = EncDecHelper.Encrypt(System.Text.Encoding.UTF8.GetBytes(encData));


            return Convert.ToBase64String(encByte);
        }

        private static string CreateDummyData()
        {
            string str = "";
            var random = new Random((int)DateTime.Now.Ticks);
            for (int i = 0; i < 20; i++)
            {
                // Random.Next's upper bound is exclusive, so each character code falls between 65
                // and 129, and some are outside ASCII.
                str += Convert.ToChar(random.Next(65, 130)).ToString();
            }
            return str;
        }
    }
}
