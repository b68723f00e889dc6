/*
 * Holds the process-wide session state (customer, chosen card type and certificate, PIN,
 * certificate list) and calls three endpoints of the e-ledger signing service with it. Each call
 * posts a JSON body carrying a token created for SelectedCustomerId, then reads IsSuccess and
 * ResultMessage from the reply. It returns a tuple instead of throwing. GetELedgerList fetches
 * ledger parts. PrepareForHashSignature returns the bytes to sign and a part-data id for one part.
 * UpdateELedgerDocSignatureValue sends signed bytes back with that id. SelectedCustomerId must be
 * set before any of the three calls, and SelectedCertificateInfo before the first two.
 */
using RestSharp;
using MELSALIO.ELedgerSignApp.Loggers;
using MELSALIO.ELedgerSignApp.Models;
using SE_ELedgerSignApp.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text.Json;
using tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    public static class SessionHelpers
    {
        public static string TempRootPath { get; set; }
        /// <summary>
        /// Okunan Sertifika Listesi
        /// </summary>
        public static List<CertificateInfo> CertificateList { get; set; }
        /// <summary>
        /// Read by EsyaAPIHelper.SignSignatureValue for its login.
        /// </summary>
        public static string PinCode { get; set; }
        /// <summary>
        /// SignSignatureValue opens its P11 session with this type but takes the slot and
        /// certificate from SelectedCertificateInfo, so the two must belong together.
        /// </summary>
        public static CardType SelectedCardType { get; set; }
        public static string SelectedCertificateNumber { get; set; }
        public static CertificateInfo SelectedCertificateInfo { get; set; }
        public static string SelectedCustomerId { get; set; }

        public static (bool isSuccess, string resultMessage, List<ELedgerSignInfo> eLedgerSignInfos) GetELedgerList()
        {
            try
            {
                // The ServiceRootUrl app setting is used when present. When it is missing or
                // blank, a built-in root is used instead, and each call repeats this lookup.
                string serviceRootUrl = ConfigurationManager.AppSettings["ServiceRootUrl"];
                if (string.IsNullOrWhiteSpace(serviceRootUrl))
                    serviceRootUrl = "https://eledgerhashsigner.example/";

                var httpClient = new RestClient(serviceRootUrl);
                // RestSharp's Timeout is in milliseconds, so each call waits up to 120 seconds.
                httpClient.Timeout = 120000;
                var request = new RestRequest("ELedgerSign/GetELedgerDocuments");

                // System.Text.Json writes the anonymous object's property names as declared and
                // writes byte arrays as Base64 strings. CertificateData therefore carries the
                // certificate's DER bytes in Base64. A null SelectedCertificateInfo throws here,
                // and the outer catch turns that into a failed tuple.
                var requestBody = JsonSerializer.Serialize(new
                {
                    SecondryAuthenticationToken = AuthTokenHelper.CreateToken(SelectedCustomerId),
                    CustomerId = SelectedCustomerId,
                    CertificateData = SelectedCertificateInfo.Certificate.asX509Certificate2().RawData
                });
                // The already-serialized string is attached as a raw application/json body.
                request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                IRestResponse httpResponse = httpClient.Post(request);

                // IsSuccessful covers transport and HTTP status only. A 2xx reply whose JSON
                // reports IsSuccess false still takes this branch.
                if (httpResponse.IsSuccessful)
                {
                    // Top-level keys are looked up case-sensitively, because the case-insensitive
                    // option affects properties, not dictionary keys. A missing IsSuccess,
                    // ResultMessage or ELedgerSignInfos key throws KeyNotFoundException, which the
                    // outer catch turns into a failed tuple.
                    var resultDic = JSonHelper.JsonToDic(httpResponse.Content);
                    var isSuccess = resultDic["IsSuccess"].GetBoolean();
                    var resultMessage = resultDic["ResultMessage"].GetString();
                    var eLedgersResult = resultDic["ELedgerSignInfos"];
                    var eLedgerSignInfos = new List<ELedgerSignInfo>();

                    // A JSON null gives an empty list. Any other kind must be an array, because
                    // EnumerateArray throws otherwise.
                    if (eLedgersResult.ValueKind != JsonValueKind.Null)
                    {
                        foreach (var eledgerItem in eLedgersResult.EnumerateArray())
                        {
                            // Each element's raw JSON is parsed on its own, so Status may arrive
                            // as an enum name through the string-enum converter.
                            var eLedgerItemInfo = eledgerItem.ToString();
                            var eLedgerSignInfo = JSonHelper.JsonToObj<ELedgerSignInfo>(eLedgerItemInfo);
                            eLedgerSignInfos.Add(eLedgerSignInfo);
                        }
                    }
                    // When the service reports failure, any items parsed are still returned; only
                    // the log marks the failure.
                    if (!isSuccess)
                    {
                        LOGGER.Error($"GetELedgerList methodundan defter listesi alınamamıştır. Hata : {resultMessage}");
                    }
                    return (isSuccess, resultMessage, eLedgerSignInfos);
                }
                else
                {
                    // On HTTP failure the transport exception, customer id and reply body are
                    // logged, and the list is null rather than empty.
                    LOGGER.Error("Defter listesi yüklenirken bir hata ile karşılaşılmıştır.", httpResponse.ErrorException
                         , new { SelectedCustomerId, httpResponse.Content });
                    return (false, "Defter listesi yüklenirken bir hata ile karşılaşılmıştır.", null);
                }
            }
            catch (Exception exc)
            {
                LOGGER.Error("Defter listesi yüklenirken bir hata ile karşılaşılmıştır.", exc, new { SelectedCustomerId });
                return (false, "Defter listesi yüklenirken bir hata ile karşılaşılmıştır.", null);
            }
        }

        public static (bool isSuccess, string resultMessage, byte[] signatureValue, long gibLedgerPartDataId) PrepareForHashSignature(ELedgerSignInfo eLedgerSignInfo)
        {
            try
            {
                string serviceRootUrl = ConfigurationManager.AppSettings["ServiceRootUrl"];
                if (string.IsNullOrWhiteSpace(serviceRootUrl))
                    serviceRootUrl = "https://eledgerhashsigner.example/";

                var httpClient = new RestClient(serviceRootUrl);
                httpClient.Timeout = 120000;
                var request = new RestRequest("ELedgerSign/PrepareForHashSignature");

                var requestBody = JsonSerializer.Serialize(new
                {
                    SecondryAuthenticationToken = AuthTokenHelper.CreateToken(SelectedCustomerId),
                    CustomerId = SelectedCustomerId,
                    CertificateData = SelectedCertificateInfo.Certificate.asX509Certificate2().RawData,
                    GibLedgerId = eLedgerSignInfo.GibLedgerId,
                    GibLedgerPartId = eLedgerSignInfo.GibLedgerPartId
                });
                request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                IRestResponse httpResponse = httpClient.Post(request);

                if (httpResponse.IsSuccessful)
                {
                    var resultDic = JSonHelper.JsonToDic(httpResponse.Content);
                    var isSuccess = resultDic["IsSuccess"].GetBoolean();
                    var resultMessage = resultDic["ResultMessage"].GetString();
                    byte[] signatureValue = null;
                    long gibLedgerPartDataId = 0;
                    // SignatureValue (Base64) and GibLedgerPartDataId are read only when the
                    // service reports success; otherwise the tuple carries null and 0.
                    if (isSuccess)
                    {
                        signatureValue = resultDic["SignatureValue"].GetBytesFromBase64();
                        // This id is what UpdateELedgerDocSignatureValue takes as
                        // gibLedgerPartDataId.
                        gibLedgerPartDataId = resultDic["GibLedgerPartDataId"].GetInt64();
                    }

                    return (isSuccess, resultMessage, signatureValue, gibLedgerPartDataId);
                }
                else
                {
                    LOGGER.Error("Defter imza için hazırlanırken bir hata ile karşılaşılmıştır.", httpResponse.ErrorException
                         , new { SelectedCustomerId, httpResponse.Content });
                    return (false, "Defter imza için hazırlanırken bir hata ile karşılaşılmıştır.", null, 0);
                }
            }
            catch (Exception exc)
            {
                LOGGER.Error("Defter imza için hazırlanırken bir hata ile karşılaşılmıştır.", exc, new { SelectedCustomerId });
                return (false, "Defter imza için hazırlanırken bir hata ile karşılaşılmıştır.", null, 0);
            }
        }

        public static (bool isSuccess, string resultMessage) UpdateELedgerDocSignatureValue(ELedgerSignInfo eLedgerSignInfo
            , byte[] signedSignatureValue, long gibLedgerPartDataId)
        {
            try
            {
                string serviceRootUrl = ConfigurationManager.AppSettings["ServiceRootUrl"];
                if (string.IsNullOrWhiteSpace(serviceRootUrl))
                    serviceRootUrl = "https://eledgerhashsigner.example/";

                var httpClient = new RestClient(serviceRootUrl);
                httpClient.Timeout = 120000;
                var request = new RestRequest("ELedgerSign/UpdateELedgerDocSignatureValue");

                // The shorthand gibLedgerPartDataId member is serialized under that exact
                // camelCase name, unlike the PascalCase names around it. SignatureValue goes out
                // as Base64. No certificate is sent in this call.
                var requestBody = JsonSerializer.Serialize(new
                {
                    SecondryAuthenticationToken = AuthTokenHelper.CreateToken(SelectedCustomerId),
                    CustomerId = SelectedCustomerId,
                    GibLedgerId = eLedgerSignInfo.GibLedgerId,
                    GibLedgerPartId = eLedgerSignInfo.GibLedgerPartId,
                    gibLedgerPartDataId,
                    SignatureValue = signedSignatureValue
                });
                request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                IRestResponse httpResponse = httpClient.Post(request);

                if (httpResponse.IsSuccessful)
                {
                    var resultDic = JSonHelper.JsonToDic(httpResponse.Content);
                    var isSuccess = resultDic["IsSuccess"].GetBoolean();
                    var resultMessage = resultDic["ResultMessage"].GetString();

                    // Only IsSuccess and ResultMessage are read back.
                    return (isSuccess, resultMessage);
                }
                else
                {
                    LOGGER.Error("Defter için hash imzası güncellenirken bir hata ile karşılaşılmıştır.", httpResponse.ErrorException
                         , new { SelectedCustomerId, httpResponse.Content, eLedgerSignInfo });
                    return (false, "Defter için hash imzası güncellenirken bir hata ile karşılaşılmıştır.");
                }
            }
            catch (Exception exc)
            {
                // The ledger info is logged along with the customer id, so the failing part can be
                // identified.
                LOGGER.Error("Defter için hash imzası güncellenirken bir hata ile karşılaşılmıştır.", exc, new { SelectedCustomerId, eLedgerSignInfo });
                return (false, "Defter için hash imzası güncellenirken bir hata ile karşılaşılmıştır.");
            }
        }
    }
}
