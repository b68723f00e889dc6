using System;
using System.Collections.Generic;

namespace tr.gov.galrebex.renvevik.esya.api.common.bundle
{
    /// <summary>
    /// Message bundle of the common part: each key names a message text.
    /// </summary>
    public static class Resource
    {
        public const String INIT_EDILMIS = "INIT_EDILMIS";
        public const String ARGUMAN_BILINMIYOR = "ARGUMAN_BILINMIYOR";
        public const String KRIPTO_GENEL_HATA = "KRIPTO_GENEL_HATA";

        private static readonly Dictionary<String, String> messages = new Dictionary<String, String>
        {
            { INIT_EDILMIS, "Nesne daha önce ilklendirilmiş." },
            { ARGUMAN_BILINMIYOR, "Bilinmeyen argüman." },
            { KRIPTO_GENEL_HATA, "Kriptografik işlemde genel bir hata oluştu." }
        };

        /// <summary>
        /// Returns the message of the key; an unknown key is returned as it is.
        /// </summary>
        public static String message(String key)
        {
            return messages.TryGetValue(key, out var mesaj) ? mesaj : key;
        }
    }
}
