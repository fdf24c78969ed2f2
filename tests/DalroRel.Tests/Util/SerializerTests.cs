/*
 * Round-trips a plain request class through XmlUtil and Serializer in both directions and through
 * the binary serializer, then checks XmlUtil's typed attribute reads and their fallbacks.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using DalroRel.Util;
using Xunit;

namespace DalroRel.Tests.Util
{
    public class SerializerTests
    {
        public class Request
        {
            public string UserId;
            public int Count;
        }

        [Fact]
        public void XmlRequestsRoundTripWithoutNamespaceDeclarations()
        {
            string xml = XmlUtil.Serialize(new Request { UserId = "U1", Count = 2 });
            Assert.DoesNotContain("xmlns", xml);
            Request back = Serializer.XmlDeSerialize<Request>(xml);
            Assert.Equal("U1", back.UserId);
            Assert.Equal(2, back.Count);
            // Crosses the helpers: the XML that Serializer writes is read back by XmlUtil, with
            // null as its second argument.
            Assert.Equal(2, XmlUtil.DeSerialize<Request>(Serializer.XmlSerialize(back), null).Count);

            Assert.Equal(new DateTime(2020, 1, 31), Serializer.BinDeSerialise<DateTime>(Serializer.BinSerialise(new DateTime(2020, 1, 31))));
            // data holding a type that is not the program's own is refused
            Assert.Throws<SerializationException>(() => Serializer.BinDeSerialise(Serializer.BinSerialise(new Version(1, 2))));
        }

        [Fact]
        public void AttributeValuesFallBackToTheDefault()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<a n='5' bad='x' flag='true' />");
            XmlNode node = doc.DocumentElement;
            Assert.Equal(5, XmlUtil.GetAttributeValue(node, "n", 0));
            // An attribute that does not parse as an int yields the given default 9, just as a
            // missing one does.
            Assert.Equal(9, XmlUtil.GetAttributeValue(node, "bad", 9));
            Assert.Equal(9, XmlUtil.GetAttributeValue(node, "missing", 9));
            Assert.True(XmlUtil.GetAttributeValue(node, "flag", false));
            // Without a default a missing attribute gives null, and a null node gives back the
            // default it was passed.
            Assert.Null(XmlUtil.GetAttributeValue(node, "missing"));
            Assert.Equal("d", XmlUtil.GetAttributeValue(null, "n", "d"));
        }
    }
}
