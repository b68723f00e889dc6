/*
 * Converts between XML text or bytes and XmlDocument, keeping whitespace on load. Documents or
 * single nodes are written back to strings as UTF-8 with no declaration, no BOM, and CRLF line
 * breaks.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    public static class XmlHelper
    {
        public static XmlDocument StrToXml(string xmlStr)
        {
            // The text is encoded to UTF-8 bytes and parsed through XmlReader. PreserveWhitespace
            // is set before Load, so whitespace-only text between elements is kept and written
            // back by XmlToStr.
            var dataArray = UTF8Encoding.UTF8.GetBytes(xmlStr);
            using (var memStream = new MemoryStream(dataArray))
            {
                var xmlDoc = new XmlDocument() { PreserveWhitespace = true };
                using (XmlReader reader = XmlReader.Create(memStream))
                {
                    xmlDoc.Load(reader);
                }

                return xmlDoc;
            }
        }

        /// <summary>
        /// Reads the bytes as given, so their encoding comes from a BOM or the XML declaration.
        /// </summary>
        public static XmlDocument StrToXml(byte[] xmlData)
        {
            using (var memStream = new MemoryStream(xmlData))
            {
                var xmlDoc = new XmlDocument() { PreserveWhitespace = true };
                using (XmlReader reader = XmlReader.Create(memStream))
                {
                    xmlDoc.Load(reader);
                }

                return xmlDoc;
            }
        }

        public static string XmlToStr(XmlDocument xmlDoc)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // With NewLineHandling.Replace, line breaks in written text become CRLF: "a\nb"
                // inside an element comes out as "a\r\nb". No indentation is added, so the layout
                // otherwise follows the document's own whitespace.
                var writerSettings = new XmlWriterSettings
                {
                    OmitXmlDeclaration = true
                    ,
                    Encoding = new UTF8Encoding(false), // false disables BOM
                    NewLineHandling = NewLineHandling.Replace
                    ,
                    NewLineChars = "\r\n"
                    ,
                    ConformanceLevel = ConformanceLevel.Document
                };
                // The writer must be disposed before ToArray so its buffered output reaches the
                // stream.
                using (XmlWriter xmlTextWriter = XmlWriter.Create(memoryStream, writerSettings))
                {
                    xmlDoc.Save(xmlTextWriter);
                }
                var data = memoryStream.ToArray();
                // Decoding with the same BOM-less UTF-8 gives a string that matches the bytes
                // written.
                var result = new UTF8Encoding(false).GetString(data);
                return result;

            }
        }

        public static string XmlToStr(XmlNode xmlNode)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                var writerSettings = new XmlWriterSettings
                {
                    OmitXmlDeclaration = true
                    ,
                    Encoding = new UTF8Encoding(false), // false disables BOM
                    NewLineHandling = NewLineHandling.Replace
                    ,
                    NewLineChars = "\r\n"
                    ,
                    ConformanceLevel = ConformanceLevel.Document
                };
                using (XmlWriter xmlTextWriter = XmlWriter.Create(memoryStream, writerSettings))
                {
                    // Only the node and its subtree are written, not its owner document.
                    xmlNode.WriteTo(xmlTextWriter);
                }
                var data = memoryStream.ToArray();
                var result = new UTF8Encoding(false).GetString(data);
                return result;

            }
        }
    }
}
