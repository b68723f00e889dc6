/*
 * log4net appender that passes each rendered event to LOGGER, adding a prefix to the message and
 * attaching the event's full location info.
 */
using System.Text.Json;

namespace MELSALIO.ELedgerSignApp.Loggers
{
    public class Log4NetLOGGERAppender : log4net.Appender.AppenderSkeleton
    {
        protected override void Append(log4net.Core.LoggingEvent loggingEvent)
        {
            string msg = RenderLoggingEvent(loggingEvent);

            // DEBUG maps to Debug, WARN and INFO to Info, and ERROR and FATAL to Error with the
            // event's exception; any other level name is dropped.
            switch (loggingEvent.Level.Name)
            {
                case "DEBUG":
                    LOGGER.Debug("ESYA API : " + msg, new { FullLocationInfo = loggingEvent.LocationInformation.FullInfo });
                    break;

                case "WARN":
                case "INFO":
                    LOGGER.Info("ESYA API : " + msg, new { FullLocationInfo = loggingEvent.LocationInformation.FullInfo });
                    break;

                case "ERROR":
                case "FATAL":
                    LOGGER.Error("ESYA API : " + msg, loggingEvent.ExceptionObject, new { FullLocationInfo = loggingEvent.LocationInformation.FullInfo });
                    break;
                default:
                    break;
            }

        }
    }
}
