using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Product.Rules
{
    /// <summary>
    /// XML Deserializer
    /// </summary>
    public class XmlUtil
    {
        /// <summary>
        /// Deserializes an XML string into the object structures they represented.
        /// </summary>
        /// <param name="reqType">Expected object to be returned.</param>
        /// <param name="xmlString">XML string to deserialize</param>
        public static object DeSerialize(Type reqType, String xmlString)
        {
            // This returns null only if the deserializer yields null; a malformed string throws an
            // exception instead of returning null.
            Object obj = null;
            XmlSerializer myserializer = new XmlSerializer(reqType);

            // The reader is not disposed, which does no harm because a StringReader holds only
            // managed memory.
            StringReader strReader = new StringReader(xmlString);
            obj = myserializer.Deserialize(strReader);

            return obj;
        }

        /// <summary>
        /// Serializes an instantiated object into an
        /// XML string
        /// </summary>
        public static string Serialize(Object srcObj)
        {
            // This empty value is always overwritten below; it is never returned as it stands.
            String xmlString = "";
            XmlSerializer mySerializer = new XmlSerializer(srcObj.GetType());

            MemoryStream ms = new MemoryStream();

            // UTF8Encoding built with no arguments writes no byte-order mark, so the returned
            // string does not start with a BOM character.
            XmlTextWriter xtw = new XmlTextWriter(ms, new System.Text.UTF8Encoding());

            XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops the serializer from adding the
            // xsi and xsd namespace declarations to the root element.
            xns.Add("", "");
            mySerializer.Serialize(xtw, srcObj, xns);

            ms.Seek(0, System.IO.SeekOrigin.Begin);

            // GetBuffer returns the whole internal buffer, which can be longer than the data, so
            // only Length bytes are decoded below.
            byte[] buff = ms.GetBuffer();
            // Casting Length to int assumes the output is under 2 GB.
            int len = (int)ms.Length;

            xmlString = System.Text.Encoding.UTF8.GetString(buff, 0, len);

            return xmlString;
        }
    }
}
