using System;

namespace tr.gov.galrebex.renvevik.esya.api.crypto
{
    /// <summary>
    /// Message texts of the crypto part.
    /// </summary>
    public static class Resource
    {
        public static readonly String CMS_HATA = "CMS işleminde hata oluştu.";
    }
}
