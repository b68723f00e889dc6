/*
 * Packs one string into an in-memory zip as a single UTF-8 file, unpacks an in-memory zip into
 * name-to-bytes pairs, and extracts a zip file on disk into a folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    public class ZipUtility
    {
        /// <summary>
        /// Xml verisini belirlenen isimde bir dosya icerisine alir ve zipler
        /// </summary>
        public static byte[] ZipFile(string xml, string fileName)
        {
            var encoding = new UTF8Encoding(false); // false disables BOM
            var data = encoding.GetBytes(xml);
            using (var ms = new MemoryStream())
            {
                // leaveOpen is true so the MemoryStream survives disposal of the archive. That
                // disposal writes the zip's central directory, so ToArray must come after the
                // using block.
                using (var zipArchive = new ZipArchive(ms, ZipArchiveMode.Create, true, null))
                {
                    var zipEntry = zipArchive.CreateEntry(fileName);
                    var entryStream = zipEntry.Open();
                    entryStream.Write(data, 0, data.Length);
                    entryStream.Flush();
                    entryStream.Close();
                }
                ms.Position = 0;
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Zipli byte[] verisini acar icerisindeki dosya isimleri ile birlikte dondurur (Her bir dosyanin XmlToStr cagrilirken ayri ayri cagrilmasi gerekiyor)
        /// </summary>
        public static Dictionary<string, byte[]> UnzipWithFileNames(byte[] zippedData)
        {
            try
            {
                Dictionary<string, byte[]> unzippedData = new Dictionary<string, byte[]>();
                var encoding = new UTF8Encoding(false); // false disables BOM
                using (var ms = new MemoryStream(zippedData))
                {

                    using (var zipArchive = new ZipArchive(ms, ZipArchiveMode.Read))
                    {
                        // For example, a zip made by ZipFile(xml, "a.xml") comes back as one pair,
                        // "a.xml" mapped to xml's UTF-8 bytes.
                        foreach (var entry in zipArchive.Entries)
                        {
                            using (Stream fileStream = entry.Open())
                            {
                                using (StreamReader reader = new StreamReader(fileStream))
                                {
                                    // Each entry is read as text and re-encoded as UTF-8 without a
                                    // BOM, so a leading BOM is dropped. Keys are FullName
                                    // including any folder path, and a repeated name makes Add
                                    // throw.
                                    unzippedData.Add(entry.FullName, encoding.GetBytes(reader.ReadToEnd()));
                                }
                            }
                        }
                    }

                }
                // An archive with no entries is reported as an error rather than as an empty
                // dictionary.
                if (unzippedData.Count == 0)
                    throw new Exception("Zip content cannot read");
                return unzippedData;
            }
            catch (Exception)
            {

                throw;
            }
        }

        public static void UnzipFile(string zipFileName, string destinationDirectory)
        {
            try
            {
                // This overload does not overwrite, so an existing file at an extraction target
                // makes it throw.
                System.IO.Compression.ZipFile.ExtractToDirectory(zipFileName, destinationDirectory);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
