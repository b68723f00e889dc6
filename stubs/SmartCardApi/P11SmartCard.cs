// Stand-in for the signing library's PKCS#11 session on a token (Token.cs): reads the slot's
// certificate, checks the PIN against the slot's PKCS#12 file as a token counts its tries, and
// signs with the slot's key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using iaik.pkcs.pkcs11.wrapper;
using log4net;
using tr.gov.galrebex.renvevik.esya.api.asn.x509;
using tr.gov.galrebex.renvevik.esya.api.common.crypto;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    public class P11SmartCard
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(P11SmartCard));

        private readonly CardType cardType;
        private long? slotId;
        private X509Certificate2 keyCertificate;

        public P11SmartCard(CardType cardType)
        {
            this.cardType = cardType;
        }

        public void openSession(long slotId)
        {
            if (!File.Exists(Token.SlotFile(cardType.getName(), slotId, ".cer")))
                throw new PKCS11Exception(PKCS11Constants_Fields.CKR_TOKEN_NOT_PRESENT);
            this.slotId = slotId;
            log.Debug($"{cardType.getName()} kart tipi {slotId} numaralı slotta oturum açıldı.");
        }

        public List<byte[]> getSignatureCertificates()
        {
            return new List<byte[]> { File.ReadAllBytes(SlotFile(".cer")) };
        }

        /// <summary>
        /// A wrong PIN counts one try; the second in a row is the final try and the third locks
        /// the PIN. A right PIN before that resets the count.
        /// </summary>
        public void login(string pin)
        {
            var keyFile = Path.GetFullPath(SlotFile(".p12"));
            Token.WrongPinCounts.TryGetValue(keyFile, out var wrongPins);
            LoginException PinLocked() => new LoginException(new PKCS11Exception(PKCS11Constants_Fields.CKR_PIN_LOCKED), true, false);
            if (wrongPins >= Token.PinTries)
                throw PinLocked();
            try
            {
                keyCertificate = new X509Certificate2(File.ReadAllBytes(keyFile), pin);
            }
            catch (CryptographicException)
            {
                Token.WrongPinCounts[keyFile] = ++wrongPins;
                log.Error($"{cardType.getName()} kart tipi {slotId} numaralı slotta hatalı pin ({wrongPins}/{Token.PinTries}).");
                if (wrongPins >= Token.PinTries)
                    throw PinLocked();
                throw new LoginException(new PKCS11Exception(PKCS11Constants_Fields.CKR_PIN_INCORRECT), false, wrongPins == Token.PinTries - 1);
            }
            Token.WrongPinCounts.Remove(keyFile);
            log.Debug($"{cardType.getName()} kart tipi {slotId} numaralı slotta giriş yapıldı.");
        }

        /// <summary>Only after login, and only for the certificate of the session's slot.</summary>
        public BaseSigner getSigner(ECertificate certificate, string algorithm)
        {
            if (keyCertificate == null)
                throw new PKCS11Exception(PKCS11Constants_Fields.CKR_USER_NOT_LOGGED_IN);
            if (!keyCertificate.RawData.SequenceEqual(certificate.asX509Certificate2().RawData))
                throw new PKCS11Exception(PKCS11Constants_Fields.CKR_KEY_HANDLE_INVALID);
            if (algorithm != Algorithms.SIGNATURE_RSA_SHA256)
                throw new PKCS11Exception(PKCS11Constants_Fields.CKR_MECHANISM_INVALID);
            return new RSASigner(keyCertificate.GetRSAPrivateKey());
        }

        public void closeSession()
        {
            slotId = null;
            keyCertificate = null;
        }

        private string SlotFile(string extension)
        {
            if (slotId == null)
                throw new PKCS11Exception(PKCS11Constants_Fields.CKR_SESSION_HANDLE_INVALID);
            return Token.SlotFile(cardType.getName(), slotId.Value, extension);
        }

        private class RSASigner : BaseSigner
        {
            private readonly RSA key;

            internal RSASigner(RSA key)
            {
                this.key = key;
            }

            public byte[] sign(byte[] data)
            {
                log.Debug($"{data.Length} byte veri RSA-SHA256 ile imzalanıyor.");
                return key.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }
    }
}
