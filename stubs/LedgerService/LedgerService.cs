// Stand-in for the ledger service, a server that can't be had here. It listens on localhost and
// answers the four endpoints that SessionHelpers and LOGGER call. The ledger parts come from a
// data file (CustomerId;GibLedgerId;GibLedgerPartId;Description;Status, where Status is
// WaitForSign, ProcessError, SignError or Signed), read at each request so that lines added while
// it runs are listed; what changes (statuses, prepared data, log entries) lives in memory for the
// run.
// Usage: LedgerService.exe [url prefix, default http://127.0.0.1:5180/] [data file, default ledgers.csv beside the exe]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LedgerService
{
    public class LedgerService
    {
        private class LedgerPart
        {
            public string CustomerId;
            public long GibLedgerId;
            public long GibLedgerPartId;
            public string Description;
            public string Status;
        }

        private class PreparedData
        {
            public string CustomerId;
            public long GibLedgerId;
            public long GibLedgerPartId;
            public byte[] SignatureValue;
            public byte[] CertificateData;
        }

        private readonly string dataFile;
        private readonly Dictionary<string, string> changedStatuses = new Dictionary<string, string>();
        private readonly Dictionary<long, PreparedData> preparedData = new Dictionary<long, PreparedData>();
        private readonly List<JObject> logs = new List<JObject>();
        private long lastGibLedgerPartDataId = 0;

        public LedgerService(string dataFile)
        {
            this.dataFile = dataFile;
        }

        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5180/";
            var dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledgers.csv");
            var service = new LedgerService(dataFile);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine($"Ledger service stand-in listening on {prefix} with {dataFile}");
            while (true)
            {
                var context = listener.GetContext();
                string answer;
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    answer = service.Answer(context.Request.Url.AbsolutePath, JObject.Parse(body));
                    context.Response.StatusCode = answer == null ? 404 : 200;
                }
                catch (JsonException ex)
                {
                    answer = JsonConvert.SerializeObject(new { IsSuccess = false, ResultMessage = ex.Message });
                    context.Response.StatusCode = 400;
                }
                var data = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        /// <summary>The JSON answer of the endpoint, or null for a path that isn't one.</summary>
        public string Answer(string path, JObject request)
        {
            switch (path.TrimEnd('/'))
            {
                case "/ELedgerSign/GetELedgerDocuments": return JsonConvert.SerializeObject(GetELedgerDocuments(request));
                case "/ELedgerSign/PrepareForHashSignature": return JsonConvert.SerializeObject(PrepareForHashSignature(request));
                case "/ELedgerSign/UpdateELedgerDocSignatureValue": return JsonConvert.SerializeObject(UpdateELedgerDocSignatureValue(request));
                case "/ELedgerSign/Log": return JsonConvert.SerializeObject(Log(request));
                default: return null;
            }
        }

        private static string Key(string customerId, long gibLedgerId, long gibLedgerPartId) =>
            $"{customerId}/{gibLedgerId}/{gibLedgerPartId}";

        private List<LedgerPart> ReadLedgerParts()
        {
            return File.ReadAllLines(dataFile, Encoding.UTF8).Skip(1)
                .Where(line => !string.IsNullOrWhiteSpace(line))
                .Select(line => line.Split(';'))
                .Select(f => new LedgerPart { CustomerId = f[0].Trim(), GibLedgerId = long.Parse(f[1]), GibLedgerPartId = long.Parse(f[2]), Description = f[3].Trim(), Status = f[4].Trim() })
                .ToList();
        }

        /// <summary>The customer's ledger parts not signed yet; null for an unknown customer.</summary>
        private List<LedgerPart> UnsignedParts(string customerId)
        {
            var parts = ReadLedgerParts().Where(p => p.CustomerId == customerId).ToList();
            if (parts.Count == 0)
                return null;
            foreach (var part in parts)
                if (changedStatuses.TryGetValue(Key(part.CustomerId, part.GibLedgerId, part.GibLedgerPartId), out var status))
                    part.Status = status;
            return parts.Where(p => p.Status != "Signed").ToList();
        }

        private object GetELedgerDocuments(JObject request)
        {
            var customerId = (string)request["CustomerId"];
            var parts = UnsignedParts(customerId);
            if (parts == null)
                return new { IsSuccess = false, ResultMessage = $"{customerId} numaralı müşteri kaydı bulunamadı.", ELedgerSignInfos = (object)null };
            return new
            {
                IsSuccess = true,
                ResultMessage = $"İmzalanacak {parts.Count} defter parçası var.",
                ELedgerSignInfos = parts.Select(p => new { p.GibLedgerId, p.GibLedgerPartId, p.Status, p.Description }).ToList()
            };
        }

        /// <summary>
        /// The bytes to sign name the ledger part and carry a digest of it and the signing time.
        /// They are kept under a new id with the certificate that will sign them.
        /// </summary>
        private object PrepareForHashSignature(JObject request)
        {
            var customerId = (string)request["CustomerId"];
            var gibLedgerId = (long)request["GibLedgerId"];
            var gibLedgerPartId = (long)request["GibLedgerPartId"];
            var part = UnsignedParts(customerId)?.FirstOrDefault(p => p.GibLedgerId == gibLedgerId && p.GibLedgerPartId == gibLedgerPartId);
            if (part == null)
                return new { IsSuccess = false, ResultMessage = $"{gibLedgerId}/{gibLedgerPartId} numaralı imzalanacak defter parçası bulunamadı." };
            string digest;
            using (var sha256 = SHA256.Create())
                digest = Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(Key(customerId, gibLedgerId, gibLedgerPartId) + "/" + part.Description)));
            var signatureValue = Encoding.UTF8.GetBytes(
                $"<SignedInfo GibLedgerId=\"{gibLedgerId}\" GibLedgerPartId=\"{gibLedgerPartId}\" SigningTime=\"{DateTime.UtcNow:o}\"><DigestValue>{digest}</DigestValue></SignedInfo>");
            var gibLedgerPartDataId = ++lastGibLedgerPartDataId;
            preparedData[gibLedgerPartDataId] = new PreparedData
            {
                CustomerId = customerId,
                GibLedgerId = gibLedgerId,
                GibLedgerPartId = gibLedgerPartId,
                SignatureValue = signatureValue,
                CertificateData = (byte[])request["CertificateData"]
            };
            return new { IsSuccess = true, ResultMessage = "Defter parçası imza için hazırlandı.", SignatureValue = signatureValue, GibLedgerPartDataId = gibLedgerPartDataId };
        }

        /// <summary>
        /// Checks the RSA PKCS#1 v1.5 SHA-256 signature over the bytes prepared under the id, with
        /// the certificate that came with them. A rejected signature marks the part SignError.
        /// </summary>
        private object UpdateELedgerDocSignatureValue(JObject request)
        {
            var customerId = (string)request["CustomerId"];
            var gibLedgerId = (long)request["GibLedgerId"];
            var gibLedgerPartId = (long)request["GibLedgerPartId"];
            var gibLedgerPartDataId = (long)request.GetValue("GibLedgerPartDataId", StringComparison.OrdinalIgnoreCase);
            var signature = (byte[])request["SignatureValue"];
            var key = Key(customerId, gibLedgerId, gibLedgerPartId);

            string error = null;
            if (!preparedData.TryGetValue(gibLedgerPartDataId, out var prepared)
                || Key(prepared.CustomerId, prepared.GibLedgerId, prepared.GibLedgerPartId) != key)
                error = $"{gibLedgerPartDataId} numarası ile imza için hazırlanmış veri bulunamadı.";
            else
            {
                using (var publicKey = new X509Certificate2(prepared.CertificateData).GetRSAPublicKey())
                    if (signature == null || !publicKey.VerifyData(prepared.SignatureValue, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                        error = "İmza değeri doğrulanamadı.";
            }
            if (error != null)
            {
                changedStatuses[key] = "SignError";
                return new { IsSuccess = false, ResultMessage = error };
            }
            preparedData.Remove(gibLedgerPartDataId);
            changedStatuses[key] = "Signed";
            return new { IsSuccess = true, ResultMessage = "İmza değeri kaydedildi." };
        }

        private object Log(JObject request)
        {
            var traceId = "SV-" + (logs.Count + 1);
            request["TraceId"] = traceId;
            logs.Add(request);
            Console.WriteLine($"[{traceId}] {request["LogType"]} {request["LogTime"]} {request["Message"]}");
            return new { TraceId = traceId };
        }
    }
}
