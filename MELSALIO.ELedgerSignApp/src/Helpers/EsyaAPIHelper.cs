/*
 * Reads signature certificates from smart cards and e-seal tokens through the ESYA PKCS#11
 * wrappers, checks a PIN against one of those certificates, and signs a byte array with it. The
 * static constructor loads the ESYA license before any member runs. GetCertificateList works in
 * two phases. First it finds the card types that answer on a slot. Then it opens a session on each
 * slot of those types and turns every signature certificate into a CertificateInfo. CheckPinCode
 * finds a certificate by its serial string and tries a login, mapping the outcome to a result
 * string. SignSignatureValue takes its card type, slot, certificate and PIN from the shared
 * SessionHelpers state, so those must be set before it is called.
 */
using MELSALIO.ELedgerSignApp.Loggers;
using MELSALIO.ELedgerSignApp.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using tr.gov.galrebex.renvevik.esya.api.asn.x509;
using tr.gov.galrebex.renvevik.esya.api.common.crypto;
using tr.gov.galrebex.renvevik.esya.api.common.util;
using tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    /// <summary>
    /// ESYA Helper
    /// </summary>
    public static class EsyaAPIHelper
    {
        /// <summary>
        /// Runs once, before the first use of any member, and feeds lisans/lisans.xml under the
        /// application's startup folder to the license utility. If the file is missing or
        /// unreadable, the exception surfaces as a TypeInitializationException. Every later call on
        /// this class then fails the same way for the life of the process.
        /// </summary>
        static EsyaAPIHelper()
        {
            var lisansFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "lisans", "lisans.xml");
            var lisansFileData = File.ReadAllBytes(lisansFileName);
            // The file bytes are handed over as a stream, and the using block disposes it once
            // setLicenseXml returns.
            using (var mstream = new MemoryStream(lisansFileData))
            {
                LicenseUtil.setLicenseXml(mstream);
            }
        }
        /// <summary>
        /// İmza veya Mali Mühür için kart tipi listesini getirir.
        /// </summary>
        public static List<string> GetCardTypes()
        {
            // Names come from the library's card-type list in its order, so the result holds one
            // more item than that list.
            var cardTypeList = CardType.getCardTypes();
            var result = new List<string>();
            // "AUTO" goes first. GetCertificateList treats that name, like a blank one, as "try
            // every card type".
            result.Add("AUTO");
            foreach (var cardType in cardTypeList)
            {
                result.Add(cardType.getName());
            }

            return result;
        }

        /// <summary>
        /// Mali Mühür veya E-İmza cihazlarının listesini verir.
        /// </summary>
        public static string[] GetTerminalList()
        {
            // Returns the terminal names as the library gives them, which can be null or empty
            // when nothing is plugged in. Any exception is logged and turned into null, so callers
            // must check for null as well as for an empty array.
            try
            {

                string[] cardTerminals = SmartOp.getCardTerminals();
                if (cardTerminals == null || cardTerminals.Length == 0)
                    LOGGER.Debug("Sistemde takılı terminal bulunamamıştır.");
                else
                {
                    // For example, two readers named R1 and R2 are logged as "2 Adet Terminal
                    // Bulundu. R1;R2".
                    var log = cardTerminals.Length.ToString() + " Adet Terminal Bulundu. " + string.Join(";", cardTerminals);
                    LOGGER.Debug(log);

                }
                return cardTerminals;


            }
            catch (Exception exc)
            {
                LOGGER.Error("GetTerminalList işleminde hata alınmıştır.", exc);
                return null;
            }
        }

        /// <summary>
        /// Sistemde takılı cihazlardaki imza sertifikalarını okuyan metot
        /// </summary>
        /// <param name="cardTypeName">Sertifikaları okunacak kart tipinin adı; boş veya AUTO ise tüm kart tipleri denenir.</param>
        /// <returns>İşlemin sonucunu belirten değer ve cihazlardan okunan sertifika bilgilerini tutan liste</returns>
        public static (string, List<CertificateInfo>) GetCertificateList(string cardTypeName = null)
        {
            // The result is a status string plus a list. The status is "TerminalNotFound" with a
            // null list when no terminal is reported, when the terminal query throws, or when no
            // card type answers on a slot. Otherwise it is "Success" with every certificate read,
            // and that list may be empty. Errors outside the per-slot handling are logged and
            // rethrown.
            try
            {
                LOGGER.Debug($"{cardTypeName ?? "«NULL»"} kart tipi için sertifika listesi alınıyor.");

                string[] cardTerminals = null;
                try
                {
                    cardTerminals = SmartOp.getCardTerminals();
                    if (cardTerminals == null || cardTerminals.Length == 0)
                    {
                        LOGGER.Info("Sistemde takılı mali mühür veya e-imza tespit edilememiştir.");
                        return ("TerminalNotFound", null);
                    }
                }
                catch (Exception oex)
                {
                    LOGGER.Info("Sistemde takılı mali mühür veya e-imza tespit edilirken bir hata alınmıştır.", oex);
                    return ("TerminalNotFound", null);

                }

                CertificateInfo certInfo;
                var certInfoList = new List<CertificateInfo>();
                // Card types found to have a slot; phase one collects them and phase two reads
                // them.
                List<CardType> cardTypes = new List<CardType>();
                // The terminal name is not used inside the loop, so each pass repeats the same
                // card-type scan.
                foreach (var cardTerminal in cardTerminals)
                {
                    var cardTypeList = CardType.getCardTypes();
                    foreach (var cardType in cardTypeList)
                    {
                        try
                        {

                            // A blank name or "AUTO" lets every card type through. Any other name
                            // keeps only the type whose getName() equals it exactly.
                            if ((!string.IsNullOrWhiteSpace(cardTypeName)) && (cardTypeName != "AUTO") && (cardType.getName() != cardTypeName))
                                continue;
                            LOGGER.Debug($"{cardType.getName()} kart tipi için slotNo kontrol ediliyor.");
                            // findSlotNumber returns -1 when the card type has no usable slot, and
                            // such types are skipped. A type whose lookup throws is skipped
                            // silently by the empty catch below.
                            long slotNo = SmartOp.findSlotNumber(cardType);
                            if (slotNo == -1)
                                continue;
                            // Each terminal repeats the card types, and each is read once.
                            else if (!cardTypes.Exists(c => c.getName() == cardType.getName()))
                                cardTypes.Add(cardType);

                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // Reaching this point with no types means every type was filtered out, had no
                // slot, or threw.
                if (cardTypes.Count == 0)
                {
                    LOGGER.Info("Kullanılabilir Kart Tipi bulunamamıştır.");
                    return ("TerminalNotFound", null);
                }
                foreach (var cardType in cardTypes)
                {
                    try
                    {
                        LOGGER.Debug($"{cardType.getName()} kart tipi için sertifika listesi alınacak.");
                        // SmartCard is used only to list slots and read their descriptions.
                        // Certificates are read through a separate P11SmartCard session for each
                        // slot.
                        var sc = new SmartCard(cardType);

                        long[] slotIds = sc.getSlotList();
                        // An empty slot list skips only this card type; the remaining types are
                        // still read.
                        if (slotIds.Length == 0)
                        {
                            LOGGER.Debug($"{cardType.getName()} kart tipi için slot listesi boş dönmüştür.");
                            continue;
                        }
                        foreach (long slotId in slotIds)
                        {
                            try
                            {
                                iaik.pkcs.pkcs11.wrapper.CK_SLOT_INFO slotInfo = sc.getSlotInfo(slotId);
                                StringBuilder sb = new StringBuilder();
                                // The PKCS#11 slot description is a fixed-length char array.
                                // Copying stops at the first NUL, so {'R','1','\0',…} becomes
                                // "R1", and a description with no NUL is taken whole.
                                foreach (char c in slotInfo.slotDescription)
                                {
                                    if (c == '\0')
                                    {
                                        break;
                                    }
                                    sb.Append(c);
                                }

                                var p11Card = new P11SmartCard(cardType);

                                try
                                {

                                    // The session must be open before getSignatureCertificates.
                                    // The finally below closes it whether or not reading succeeds.
                                    p11Card.openSession(slotId);
                                    List<byte[]> certList = p11Card.getSignatureCertificates();
                                    foreach (byte[] certBytes in certList)
                                    {
                                        ECertificate cert = new ECertificate(certBytes);

                                        string subject = cert.getSubject().stringValue();
                                        // The subject is split on commas and then on '='. The
                                        // value of its first component becomes the title and the
                                        // value of its second becomes the identifier. For example,
                                        // "CN=Ad Soyad, SERIALNUMBER=123" gives "Ad Soyad" and
                                        // "123". A subject with fewer than two components, or a
                                        // component without '=', throws. The slot-level catch logs
                                        // that, certificates already added stay in the list, and
                                        // the rest of that slot is skipped.
                                        string[] certInfos = subject.Split(',');
                                        string title = certInfos[0].Split('=')[1];
                                        string identityNumber = certInfos[1].Split('=')[1];
                                        var serialNumber = cert.getSerialNumber();
                                        // CheckPinCode builds its comparison string the same way,
                                        // so a CertSerialNumber taken from here matches it.
                                        string strSerialNumber = serialNumber.ToString();
                                        var certStartDate = cert.getNotBefore().Value;
                                        var certEndDate = cert.getNotAfter().Value;
                                        certInfo = new CertificateInfo
                                        {
                                            CardType = cardType,
                                            CardTypeName = cardType.getName(),
                                            CertEndDate = certEndDate,
                                            CertStartDate = certStartDate,
                                            CertIdentifier = identityNumber,
                                            CertSerialNumber = strSerialNumber,
                                            Certificate = cert,
                                            CertSubject = title,
                                            SlotId = slotId,
                                            SlotName = sb.ToString()
                                        };
                                        certInfoList.Add(certInfo);
                                        LOGGER.Debug($"{cardType.getName()} kart tipi için sertifika bulundu.\nSerial No : {certInfo.CertSerialNumber}\nSubject : {subject}\nCertEndDate : {certInfo.CertEndDate.ToString("dd.MM.yyyy HH:mm:ss")}");
                                    }
                                }
                                finally
                                {
                                    // Close errors are swallowed so they neither hide the list
                                    // being built nor replace an exception already in flight.
                                    try { p11Card.closeSession(); }
                                    catch { }
                                }

                            }
                            catch (Exception dex)
                            {
                                // A failing slot is logged at debug level only and the loop moves
                                // on, so certificates from other slots are still returned.
                                LOGGER.Debug($"{cardType.getName()} kart tipi için {slotId} numaralı slottan sertifikalar okunurken hata oluşmuştur..", dex);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                return ("Success", certInfoList);
            }
            catch (Exception exc)
            {
                LOGGER.Error("Sertifika listesi hazırlanırken hata alınmıştır.", exc);
                throw;
            }


        }



        /// <summary>
        /// Looks only in the given card type's slots for the certificate whose serial string equals
        /// certSerialNumber, and tries the PIN there. It returns "TerminalNotFound",
        /// "CertificateNotFound", "PinCodeValidationFailed", "ValidPinCode", "PinCodeLocked",
        /// "IncorrectPinCodeAndLastChance" or "IncorrectPinCode". A login attempt on the first
        /// match ends the call unless it throws something other than a LoginException.
        /// </summary>
        public static string CheckPinCode(CardType cardType, string certSerialNumber, string pinCode)
        {
            try
            {
                string[] cardTerminals = null;
                try
                {
                    cardTerminals = SmartOp.getCardTerminals();
                    if (cardTerminals == null || cardTerminals.Length == 0)
                    {
                        LOGGER.Info("Sistemde takılı mali mühür veya e-imza tespit edilememiştir.");
                        return "TerminalNotFound";
                    }
                }
                catch (Exception oex)
                {
                    LOGGER.Info("Sistemde takılı mali mühür veya e-imza tespit edilirken bir hata alınmıştır.", oex);
                    return "TerminalNotFound";

                }

                // A slot that can't be read may hold the certificate, so the search then ends as
                // a failed validation rather than as not found.
                string notFoundResult = "CertificateNotFound";
                try
                {
                    var sc = new SmartCard(cardType);

                    long[] slotIds = sc.getSlotList();
                    // With no slots the loop is skipped and the call returns
                    // "CertificateNotFound".
                    if (slotIds.Length != 0)
                    {
                        foreach (long slotId in slotIds)
                        {
                            try
                            {
                                iaik.pkcs.pkcs11.wrapper.CK_SLOT_INFO slotInfo = sc.getSlotInfo(slotId);

                                var p11Card = new P11SmartCard(cardType);

                                try
                                {

                                    try
                                    {
                                        p11Card.openSession(slotId);
                                        List<byte[]> certList = p11Card.getSignatureCertificates();
                                        foreach (byte[] certBytes in certList)
                                        {
                                            ECertificate cert = new ECertificate(certBytes);
                                            var serialNumber = cert.getSerialNumber();
                                            string strSerialNumber = serialNumber.ToString();

                                            // This is an exact, case-sensitive match against the
                                            // serial number's ToString, the same form
                                            // GetCertificateList stores.
                                            if (certSerialNumber == strSerialNumber)
                                            {
                                                try
                                                {
                                                    // Login is attempted only in the session of the slot
                                                    // holding the matching certificate. On success, the
                                                    // finally below still closes the session before the
                                                    // result reaches the caller.
                                                    p11Card.login(pinCode);
                                                    LOGGER.Debug("Pin kodu başarıyla doğrulandı.");
                                                    return "ValidPinCode";
                                                }
                                                catch (LoginException loginExc)
                                                {
                                                    // The checks run in this order: a locked PIN wins
                                                    // over everything else, and an incorrect PIN on the
                                                    // final try is reported before a plain incorrect
                                                    // PIN. Both incorrect-PIN checks read the error code
                                                    // of the inner PKCS#11 exception.
                                                    if (loginExc.isPinLocked())
                                                    {
                                                        LOGGER.Error("Pin kodu doğrulanamadı! Pin kodu kilitlidir.", loginExc);
                                                        return "PinCodeLocked";
                                                    }
                                                    else if (((iaik.pkcs.pkcs11.wrapper.PKCS11Exception)loginExc.InnerException).ErrorCode == iaik.pkcs.pkcs11.wrapper.PKCS11Constants_Fields.CKR_PIN_INCORRECT && loginExc.isFinalTry())
                                                    {
                                                        LOGGER.Error("Pin kodu doğrulanamadı! Son hatalı deneme sonrası pin kodu kilitlenecektir.", loginExc);
                                                        return "IncorrectPinCodeAndLastChance";
                                                    }
                                                    else if (((iaik.pkcs.pkcs11.wrapper.PKCS11Exception)loginExc.InnerException).ErrorCode == iaik.pkcs.pkcs11.wrapper.PKCS11Constants_Fields.CKR_PIN_INCORRECT)
                                                    {
                                                        LOGGER.Error("Pin kodu doğrulanamadı! Geçersiz kod.", loginExc);
                                                        return "IncorrectPinCode";
                                                    }
                                                    else
                                                    {
                                                        LOGGER.Error("Pin kodu doğrulanamadı!", loginExc);
                                                        return "PinCodeValidationFailed";
                                                    }
                                                }
                                            }





                                        }

                                    }
                                    catch (Exception cex)
                                    {
                                        // Failures other than LoginException are logged with the
                                        // card type and slot, then rethrown so the catch below can
                                        // record them.
                                        LOGGER.Error($"{cardType} kart tipi  ve {slotId} slot no için pin doğrulanırken hata alındı", cex);
                                        throw;
                                    }

                                }
                                finally
                                {
                                    p11Card.closeSession();
                                }



                            }
                            catch (Exception dex)
                            {
                                LOGGER.Error("Pin kodu doğrulanması sırasında bir hata oluşmuştur.", dex);
                                // The loop keeps going, so a later slot can still return a
                                // definite result.
                                notFoundResult = "PinCodeValidationFailed";
                            }
                        }
                    }
                }
                catch (Exception scex)
                {
                    LOGGER.Error("Pin kodu doğrulanması sırasında bir hata oluşmuştur.", scex);
                    // Failures while building the card or listing its slots go to the caller,
                    // unlike per-slot failures.
                    throw;
                }

                return notFoundResult;
            }
            catch (Exception exc)
            {
                LOGGER.Error("Pin kodu kontrol edilirken hata alınmıştır.", exc);
                throw;
            }
        }


        /// <summary>
        /// Signs signatureValue with RSA and SHA-256, using the selected certificate on its stored
        /// slot and logging in with the stored PIN. Success gives (true, null, signature bytes).
        /// Any failure gives (false, message, null) rather than an exception.
        /// </summary>
        public static (bool isSuccess, string resultMessage, byte[] signedSignatureValue) SignSignatureValue(byte[] signatureValue)
        {
            try
            {
                var pkcs11 = new P11SmartCard(SessionHelpers.SelectedCardType);
                try
                {
                    pkcs11.openSession(SessionHelpers.SelectedCertificateInfo.SlotId);
                    // Login must come after openSession and before getSigner.
                    pkcs11.login(SessionHelpers.PinCode);

                    BaseSigner signer = pkcs11.getSigner(SessionHelpers.SelectedCertificateInfo.Certificate, Algorithms.SIGNATURE_RSA_SHA256);

                    var signedSignatureValue = signer.sign(signatureValue);

                    return (true, null, signedSignatureValue);
                }
                catch (Exception iex)
                {
                    LOGGER.Error($"SignatureValue imzalanırken hata alınmıştır.", iex);
                    // The inner catch logs and rethrows, so the outer catch logs the error again
                    // and turns it into a failed tuple. The finally closes the session first.
                    throw;
                }
                finally
                {
                    pkcs11.closeSession();
                }
            }
            catch (Exception exc)
            {
                LOGGER.Error("SignSignatureValue işleminde hata alınmıştır.", exc);
                return (false, "SignSignatureValue işleminde hata alınmıştır.", null);
            }
        }
    }
}
