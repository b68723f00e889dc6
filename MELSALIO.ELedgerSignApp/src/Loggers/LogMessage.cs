/*
 * One log record held in LOGGER.Logs, tagged with the trace id from the log service or one made
 * locally.
 */
using System;

namespace MELSALIO.ELedgerSignApp.Loggers
{
    public class LogMessage
    {
        public string TraceId { get; set; }
        public string LogType { get; set; }
        public DateTime LogTime { get; set; }
        public string Message { get; set; }
        public string ExceptionDetails { get; set; }
        public string AdditionalInfo { get; set; }
    }
}
