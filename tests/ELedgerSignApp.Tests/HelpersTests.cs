/*
 * Unit tests for the app's helpers that need neither the UI thread, a token folder nor the ledger
 * service. They cover zipping a ledger XML under a name and unzipping it back, XML string and byte
 * round trips, encryption with the default and with a given key and salt, the auth token built
 * from a customer id, and reading JSON into a dictionary or an ELedgerSignInfo. The shared Xml
 * constant carries CRLF line breaks, indentation, an attribute and Turkish letters, so each round
 * trip also checks that encoding and whitespace come back unchanged.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using MELSALIO.ELedgerSignApp.Helpers;
using SE_ELedgerSignApp.Enums;
using SE_ELedgerSignApp.Models;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class HelpersTests
    {
        private const string Xml = "<defter no=\"1\">\r\n  <kalem>Ş ğ ü</kalem>\r\n</defter>";

        [Fact]
        public void ZipUtilityZipsUnderANameUnzipsWithNamesAndExtracts()
        {
            var zipped = ZipUtility.ZipFile(Xml, "defter.xml");

            // UnzipWithFileNames maps each entry name to its bytes, so exactly one key is
            // expected: the name given to ZipFile, holding the XML as UTF-8.
            var unzipped = ZipUtility.UnzipWithFileNames(zipped);
            Assert.Equal(new[] { "defter.xml" }, unzipped.Keys);
            Assert.Equal(Xml, Encoding.UTF8.GetString(unzipped["defter.xml"]));

            // A GUID-named path under the temp folder keeps runs apart, and the zip is written
            // beside the folder it will be extracted into.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var zipFile = folder + ".zip";
            File.WriteAllBytes(zipFile, zipped);
            try
            {
                ZipUtility.UnzipFile(zipFile, folder);
                Assert.Equal(Xml, File.ReadAllText(Path.Combine(folder, "defter.xml")));
            }
            finally
            {
                // Both the zip and the extracted folder are removed even when an assertion fails,
                // and the recursive delete takes the extracted file with it.
                File.Delete(zipFile);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ZipUtilityRefusesAnEmptyZip()
        {
            // Disposing the archive writes an archive with no entries into the stream, and
            // leaveOpen true leaves the stream open for ToArray.
            byte[] empty;
            using (var stream = new MemoryStream())
            {
                new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create, true).Dispose();
                empty = stream.ToArray();
            }

            // An archive with no entries is refused with a plain Exception carrying this exact
            // message, rather than returning an empty dictionary.
            Assert.Equal("Zip content cannot read", Assert.Throws<Exception>(() => ZipUtility.UnzipWithFileNames(empty)).Message);
        }

        [Fact]
        public void XmlHelperTurnsStringAndBytesIntoDocumentAndBack()
        {
            var document = XmlHelper.StrToXml(Xml);
            Assert.Equal("Ş ğ ü", document.DocumentElement["kalem"].InnerText);
            // XmlToStr must give back the exact input, so the CRLF and the two-space indent have
            // to survive parsing and writing.
            Assert.Equal(Xml, XmlHelper.XmlToStr(document));

            // The byte overload is given an XML declaration plus the same XML, and XmlToStr on a
            // single element yields only that element's markup.
            var fromBytes = XmlHelper.StrToXml(Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?>" + Xml));
            Assert.Equal("<kalem>Ş ğ ü</kalem>", XmlHelper.XmlToStr(fromBytes.DocumentElement["kalem"]));
        }

        [Fact]
        public void EncDecHelperDecryptsWhatItEncryptedAndOnlyWithItsKey()
        {
            var data = Encoding.UTF8.GetBytes("gizli veri");

            Assert.Equal(data, EncDecHelper.Decrypt(EncDecHelper.Encrypt(data)));
            Assert.Equal(data, EncDecHelper.Decrypt(EncDecHelper.Encrypt(data, "anahtar", "tuz"), "anahtar", "tuz"));
            // The keyed ciphertext differs from the default one, and decrypting it with the
            // default key must throw some CryptographicException.
            Assert.NotEqual(EncDecHelper.Encrypt(data), EncDecHelper.Encrypt(data, "anahtar", "tuz"));
            Assert.ThrowsAny<CryptographicException>(() => EncDecHelper.Decrypt(EncDecHelper.Encrypt(data, "anahtar", "tuz")));
        }

        [Fact]
        public void AuthTokenDecryptsToJsonWithTheCustomerId()
        {
            // The token is Base64 of default-key ciphertext holding a JSON object with CustomerId
            // and a 20-character ValA.
            var token = AuthTokenHelper.CreateToken(Tokens.CustomerId);

            var json = Encoding.UTF8.GetString(EncDecHelper.Decrypt(Convert.FromBase64String(token)));
            var values = JSonHelper.JsonToDic(json);
            Assert.Equal(Tokens.CustomerId, values["CustomerId"].GetString());
            Assert.Equal(20, values["ValA"].GetString().Length);
        }

        [Fact]
        public void JSonHelperReadsDictionaryAndObjectWithStatusByName()
        {
            // The keys mix camel and Pascal case and Status is given by name, so the test needs
            // gibLedgerId to reach GibLedgerId and "SignError" to reach that enum value.
            var json = "{\"gibLedgerId\":7,\"GibLedgerPartId\":8,\"Status\":\"SignError\",\"Description\":\"Defter\"}";

            Assert.Equal(7, JSonHelper.JsonToDic(json)["gibLedgerId"].GetInt64());
            var info = JSonHelper.JsonToObj<ELedgerSignInfo>(json);
            Assert.Equal(7, info.GibLedgerId);
            Assert.Equal(8, info.GibLedgerPartId);
            Assert.Equal(ELedgerSignInfoStatus.SignError, info.Status);
            Assert.Equal("Defter", info.Description);
        }
    }
}
