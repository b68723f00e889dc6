/*
 * Data for one customer service record: envelope type, UUID and raw bytes, naming fields, an
 * optional process time, and flags with trace ids for signing and updating.
 */
using System;

namespace MELSALIO.ELedgerSignApp.Models
{
    public class CustomerServiceInfo
    {
        public long Id { get; set; }
        public string ServiceDescription { get; set; }
        public string EnvelopeType { get; set; }
        public string EnvelopeUUID { get; set; }
        public string FormattedName { get; set; }
        public string Alias { get; set; }
        public DateTime? ServiceProcessTime { get; set; }
        public byte[] UserEnvelopeData { get; set; }
        public bool IsSigned { get; set; }
        public string SignTraceId { get; set; }
        public bool IsUpdated { get; set; }
        public string UpdateTraceId { get; set; }

    }
}
