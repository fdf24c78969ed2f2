using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

namespace DalroRel.Util
{
    public class XmlUtil
    {
        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <param name="defValue">Default value to return if attribute is not found</param>
        /// <returns>Attribute value, or default value if not found</returns>
        public static String GetAttributeValue(XmlNode node, String name, String defValue)
        {
            // node.Attributes is null for non-element nodes, so node should be an element. Only a
            // null node itself is handled here.
            if (node == null)
            {
                return defValue;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return defValue;
            }
            else
            {
                return att.Value;
            }
        }

        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <param name="defValue">Default value to return if attribute is not found</param>
        /// <returns>Attribute value, or default value if not found</returns>       
        public static object GetAttributeValue(XmlNode node, string name, object defValue)
        {
            if (node == null)
            {
                return defValue;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return defValue;
            }
            else
            {
                // The attribute's value is returned as a string, whatever the type of defValue.
                return att.Value;
            }
        }

        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <param name="defValue">Default value to return if attribute is not found</param>
        /// <returns>Attribute value, or default value if not found</returns>       
        public static int GetAttributeValue(XmlNode node, String name, int defValue)
        {
            if (node == null)
            {
                return defValue;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return defValue;
            }
            int retVal;
            // Parsed with the current culture. Text that is not an Int32, such as "1.5" or an
            // out-of-range number, gives defValue.
            if (Int32.TryParse(att.Value, out retVal))
            {
                return retVal;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <param name="defValue">Default value to return if attribute is not found</param>
        /// <returns>Attribute value, or default value if not found</returns>       
        public static decimal GetAttributeValue(XmlNode node, String name, decimal defValue)
        {
            if (node == null)
            {
                return defValue;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return defValue;
            }
            decimal retVal;
            // Uses the invariant culture with NumberStyles.Number: "1,234.50" gives 1234.50, while
            // "1e3" and "1 234" give defValue.
            if (Decimal.TryParse(att.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out retVal))
            {
                return retVal;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <param name="defValue">Default value to return if attribute is not found</param>
        /// <returns>Attribute value, or default value if not found</returns>
        public static bool GetAttributeValue(XmlNode node, String name, bool defValue)
        {
            if (node == null)
            {
                return defValue;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return defValue;
            }
            bool retVal;
            // Accepts only "true" or "false" in any case, with surrounding white space. XML-style
            // "1" and "0" give defValue.
            if (Boolean.TryParse(att.Value, out retVal))
            {
                return retVal;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Gets the value an attribute of a node.
        /// </summary>
        /// <param name="node">XML Node</param>
        /// <param name="name">Attribute name</param>
        /// <returns>Attribute value, or null if not found</returns>
        public static String GetAttributeValue(XmlNode node, String name)
        {
            if( node == null )
            {
                // With no default, a missing node or attribute yields null, and an empty attribute
                // yields "".
                return null;
            }
            // Attributes is documented to return either xmlAttribute or null...
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                return null;
            }
            else
            {
                return att.Value;
            }
        }

        public static object DeSerialize(Type reqType, string xmlString)
        {
            // reqType must match the document's root element, or Deserialize throws
            // InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(reqType);
            StringReader reader = new StringReader(xmlString);
            return serializer.Deserialize(reader);
        }

        public static T DeSerialize<T>(string xmlString, string defaultNameSpace)
        {
            XmlSerializer serializer;
            // A null defaultNameSpace keeps the type's own mapping. Otherwise it becomes the
            // namespace for elements that declare none.
            if (defaultNameSpace == null)
            {
                serializer = new XmlSerializer(typeof(T));
            }
            else
            {
                serializer = new XmlSerializer(typeof(T), defaultNameSpace);
            }
            StringReader reader = new StringReader(xmlString);
            return (T)serializer.Deserialize(reader);
        }

        /// <summary> 
        ///  Serializes an Object to XML. 
        /// </summary> 
        /// <param name="srcObj"> Object to Serialize. </param> 
        /// <returns> Serialised Object as a String </returns>
        public static string Serialize(object srcObj)
        {
            // srcObj must not be null. Its runtime type, not the declared one, shapes the output.
            XmlSerializer serializer = new XmlSerializer(srcObj.GetType());

            // set up memory stream. 
            MemoryStream memoryStream = new MemoryStream();

            // set up writer. 
            XmlTextWriter writer = new XmlTextWriter(memoryStream, new UTF8Encoding());

            // set up deault namespace info. 
            XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
            xsn.Add("", "");   // REMOVES xlmns:xsi and xlmns:xsd

            serializer.Serialize(writer, srcObj, xsn);

            memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
            // Only the first Length bytes of the buffer hold output; the rest is spare capacity.
            byte[] buf = memoryStream.GetBuffer();
            int bufLen = (int)memoryStream.Length;
            return System.Text.Encoding.UTF8.GetString(buf, 0, bufLen);
        }

        /// <summary>
        /// Unlike Serialize(object), this passes no empty namespace set, so the default xsi and xsd
        /// declarations stay in the output. The runtime type of srcObj is used, not T.
        /// </summary>
        public static string Serialize<T>(T srcObj, string defaultNameSpace)
        {
            XmlSerializer serializer;
            if(defaultNameSpace == null)
            {
                serializer = new XmlSerializer(srcObj.GetType());
            }
            else
            {
                serializer = new XmlSerializer(srcObj.GetType(), defaultNameSpace);
            }

            // set up memory stream. 
            MemoryStream memoryStream = new MemoryStream();

            // set up writer. 
            XmlTextWriter writer = new XmlTextWriter(memoryStream, new UTF8Encoding());

            serializer.Serialize(writer, srcObj);

            memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] buf = memoryStream.GetBuffer();
            int bufLen = (int)memoryStream.Length;
            return System.Text.Encoding.UTF8.GetString(buf, 0, bufLen);
        }
    }
}
