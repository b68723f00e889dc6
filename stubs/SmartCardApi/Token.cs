// Stand-in for an e-signature / e-seal token, which is a device and is not rebuilt here.
// The tokens are a folder on this machine, read at each call so that a token can be put in and
// taken out: one subfolder per token, named by its card type; in it each slot is <slot>.cer (the
// certificate, DER, readable without the PIN) and <slot>.p12 (its private key, the PIN as the
// password). The folder is TOKEN_FOLDER, else "token" beside the exe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    internal static class Token
    {
        internal const int PinTries = 3;

        /// <summary>Wrong PINs in a row, by slot; kept as long as the process.</summary>
        internal static readonly Dictionary<string, int> WrongPinCounts = new Dictionary<string, int>();

        internal static string Folder =>
            Environment.GetEnvironmentVariable("TOKEN_FOLDER") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token");

        internal static string[] Names() =>
            Directory.Exists(Folder)
                ? Directory.GetDirectories(Folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : new string[0];

        internal static long[] Slots(string cardTypeName)
        {
            var folder = Path.Combine(Folder, cardTypeName);
            if (!Directory.Exists(folder))
                return new long[0];
            return Directory.GetFiles(folder, "*.cer")
                .Select(f => long.TryParse(Path.GetFileNameWithoutExtension(f), out var slot) ? slot : -1)
                .Where(slot => slot >= 0).OrderBy(slot => slot).ToArray();
        }

        internal static string SlotFile(string cardTypeName, long slot, string extension) =>
            Path.Combine(Folder, cardTypeName, slot + extension);
    }
}
