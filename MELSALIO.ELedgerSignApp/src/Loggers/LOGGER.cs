/*
 * Sends application log entries to a remote service and keeps them in an in-memory list. Each
 * public method writes the message to Trace on the caller's thread, then Log starts a background
 * task. That task serializes the exception and extra data with shared Newtonsoft settings, posts a
 * JSON body to the service and records the result in Logs. The service's reply supplies the trace
 * id; if posting fails, a locally made id is used and a failure entry is added first. Calls return
 * before the post finishes, so entries can reach Logs in a different order from the calls.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using RestSharp;
using MELSALIO.ELedgerSignApp.Helpers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;

namespace MELSALIO.ELedgerSignApp.Loggers
{
    public static class LOGGER
    {
        /// <summary>
        /// SynchronizedCollection locks each Add and Clear, so concurrent background tasks can
        /// append safely.
        /// </summary>
        public static System.Collections.Generic.SynchronizedCollection<LogMessage> Logs { get; set; } = new System.Collections.Generic.SynchronizedCollection<LogMessage>();

        public static void ClearLogs()
        {
            LOGGER.Logs.Clear();
        }

        /// <summary>
        /// Only the Trace write is synchronous; Log returns at once and the post runs later.
        /// </summary>
        public static void Error(string message, Exception ex = null, object additionalInfo = null)
        {
            Trace.WriteLine(message);
            Log(LogType.Error, message, ex, additionalInfo);
        }
        public static void Info(string message, object additionalInfo = null)
        {
            Trace.WriteLine(message);
            Log(LogType.Info, message, null, additionalInfo);
        }
        public static void Debug(string message, object additionalInfo = null)
        {
            Trace.WriteLine(message);
            Log(LogType.Debug, message, null, additionalInfo);
        }
        public static void Debug(string message, Exception ex, object additionalInfo = null)
        {
            Trace.WriteLine(message);
            Log(LogType.Debug, message, ex, additionalInfo);
        }

        private enum LogType
        {
            Error,
            Info,
            Debug
        }

        /// <summary>
        /// Reads the first four bytes of a new GUID as an unsigned number, retrying up to ten times
        /// to get a nonzero value. For example, 12345 gives "LC-12345", and a blank prefix gives
        /// just "12345". If all ten tries give zero, the result is "LC-0".
        /// </summary>
        private static string CreateTraceId(string traceIdPrefix = "LC")
        {
            uint traceNumber = 0;
            for (short s = 0; s < 10; s++)
            {
                byte[] guidValue = Guid.NewGuid().ToByteArray();
                Array.Resize(ref guidValue, 8);

                traceNumber = BitConverter.ToUInt32(guidValue, 0);

                if (traceNumber != 0)
                {
                    if (string.IsNullOrWhiteSpace(traceIdPrefix)) return traceNumber.ToString();
                    return traceIdPrefix + "-" + traceNumber.ToString();
                }
            }

            if (string.IsNullOrWhiteSpace(traceIdPrefix)) return traceNumber.ToString();
            return traceIdPrefix + "-" + traceNumber.ToString();
        }

        private static JsonSerializerSettings jsonSettings;

        private static JsonSerializerSettings JsonSettings
        {
            get
            {
                // Built once on first use, then reused by every serialization here.
                if (jsonSettings == null)
                {
                    var contractResolver = new IgnorableSerializerContractResolver();
                    // No property names are given, so the bucket is empty and every property
                    // declared by Assembly, or by a type directly derived from it, is skipped;
                    // exceptions can reach Assembly through their members.
                    contractResolver.Ignore(typeof(Assembly));

                    // Reference loops are dropped and enums are written as names. Any error while
                    // serializing a member is marked handled, so a property that throws does not
                    // stop the entry.
                    jsonSettings = new JsonSerializerSettings
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                        ContractResolver = contractResolver
                        , Formatting = Newtonsoft.Json.Formatting.Indented
                        , Converters = new List<JsonConverter> { new StringEnumConverter() }
                        , Error = (sender, args) => args.ErrorContext.Handled = true
                    };
                }

                return jsonSettings;
            }
        }

        private static void Log(LogType logType, string message, Exception ex = null, object additionalInfo = null)
        {
            Task.Factory.StartNew(() =>
            {
                string strEx = null;
                if (ex != null)
                {
                    strEx = JsonConvert.SerializeObject(ex, JsonSettings);
                }

                string strAdditional = null;
                if (additionalInfo != null)
                {
                    strAdditional = Newtonsoft.Json.JsonConvert.SerializeObject(additionalInfo, JsonSettings);
                }

                // Context sent with every entry: the selected customer id, machine name, domain
                // and user, and application version.
                string additionInfo = Newtonsoft.Json.JsonConvert.SerializeObject(
                    new
                    {
                        EssentialId = SessionHelpers.SelectedCustomerId,
                        MachineName = System.Environment.MachineName,
                        MachineUserId = System.Environment.UserDomainName + "\\" + System.Environment.UserName
                        ,DesktopAppVersion = System.Windows.Forms.Application.ProductVersion
                    }, JsonSettings);

                string traceId = null;
                try
                {
                    // Falls back to a built-in root URL when the ServiceRootUrl setting is missing
                    // or blank.
                    var url = ConfigurationManager.AppSettings["ServiceRootUrl"];
                    if (string.IsNullOrWhiteSpace(url))
                        url = "https://signing-service.example/";

                    var client = new RestSharp.RestClient(url);
                    var request = new RestSharp.RestRequest("ELedgerSign/Log");
                    // The exception, the extra data and the context are already JSON text, so they
                    // go into this body as string values.
                    var body = System.Text.Json.JsonSerializer.Serialize(
                        new
                        {
                            LogType = logType.ToString(),
                            AdditionalInfo = additionInfo,
                            LogTime = DateTime.Now,
                            Message = message,
                            ExDetails = strEx,
                            AdditionalLogInfo = strAdditional
                        });
                    request.AddParameter("application/json", body, ParameterType.RequestBody);

                    var resp = client.Post(request);
                    if (resp.IsSuccessful)
                    {
                        // Any exception here, such as one from parsing the reply or looking up
                        // TraceId, goes to the catch below and is treated like a failed post.
                        var retModel = JSonHelper.JsonToDic(resp.Content);
                        traceId = retModel["TraceId"].GetString();
                    }
                    else
                    {
                        // A failed post adds its own entry first, with its own trace id, the
                        // response body and error, and a fixed failure message.
                        Logs.Add(new LogMessage
                        {
                            TraceId = CreateTraceId(),
                            AdditionalInfo = resp.Content,
                            ExceptionDetails = Newtonsoft.Json.JsonConvert.SerializeObject(resp.ErrorException, JsonSettings),
                            LogTime = DateTime.Now,
                            LogType = logType.ToString(),
                            Message = "Log kaydı sunucuya gönderilemedi!"
                        });
                        // The caller's entry then gets a second, separately generated id.
                        traceId = CreateTraceId();
                    }
                }
                catch (Exception exLog)
                {
                    Logs.Add(new LogMessage
                    {
                        TraceId = CreateTraceId(),
                        AdditionalInfo = null,
                        ExceptionDetails = Newtonsoft.Json.JsonConvert.SerializeObject(exLog, JsonSettings),
                        LogTime = DateTime.Now,
                        LogType = logType.ToString(),
                        Message = "Log kaydı sunucuya gönderilemedi!"
                    });
                    traceId = CreateTraceId();
                }
                // Added on every path, carrying the service's trace id on success or a local one
                // otherwise.
                Logs.Add(new LogMessage
                {
                    TraceId = traceId,
                    AdditionalInfo = strAdditional,
                    ExceptionDetails = strEx,
                    LogTime = DateTime.Now,
                    LogType = logType.ToString(),
                    Message = message
                });
            });
        }
    }
}
