/*
 * One ledger part as listed by the service: its two ids, a status and a description.
 */
using SE_ELedgerSignApp.Enums;

namespace SE_ELedgerSignApp.Models
{
    public class ELedgerSignInfo
    {
        public long GibLedgerId { get; set; }
        public long GibLedgerPartId { get; set; }
        public ELedgerSignInfoStatus Status { get; set; }
        public string Description { get; set; }
    }
}
