/*
 * Converts between objects and XML strings with XmlSerializer. Deserialize reads a string into an
 * instance of the given type, and Serializer writes an object out through a memory stream.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace IXLATO.Xml
{
    public class XmlIxlato
    {
        /// <summary>
        /// XML (反序列化) 字符串 转 对象
        /// </summary>
        /// <param name="type"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static object Deserialize(Type type, string xml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                XmlSerializer xmldes = new XmlSerializer(type);
                // DTDs are prohibited and no resolver is set, so input containing a DOCTYPE throws
                // an XmlException instead of expanding entities or fetching external resources.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    return xmldes.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serializer(Object obj)
        {
            var ms = new MemoryStream();
            // The serializer is built from the runtime type, so a derived object is written with
            // its own members.
            XmlSerializer xml = new XmlSerializer(obj.GetType());
            try
            {
                xml.Serialize(ms, obj);
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            // The stream must be rewound: after Serialize its position is at the end, and
            // ReadToEnd would otherwise return an empty string.
            ms.Position = 0;
            var sr = new StreamReader(ms);
            var resultXml = sr.ReadToEnd();
            sr.Dispose();
            ms.Dispose();
            return resultXml;
        }


    }
}
