/*
 * Holds the details of one certificate found on a card: card type, slot id and name, identifier,
 * subject, serial number, the certificate object and its validity dates.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11;
using tr.gov.galrebex.renvevik.esya.api.asn.x509;

namespace MELSALIO.ELedgerSignApp.Models
{
    public class CertificateInfo
    {
        public CardType CardType { get; set; }

        public String CardTypeName { get; set; }

        public long SlotId { get; set; }

        public String SlotName { get; set; }

        public string CertIdentifier { get; set; }

        public string CertSubject { get; set; }

        public string CertSerialNumber { get; set; }

        public ECertificate Certificate { get; set; }

        public DateTime CertStartDate { get; set; }

        public DateTime CertEndDate { get; set; }
    }
}
