// Stand-in for IBatisNet.Common.Utilities.Resources of the iBATIS.NET DataMapper: reads embedded XML resources.
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace IBatisNet.Common.Utilities
{
    public class Resources
    {
        /// <summary>
        /// Loads "Resource.Name, Assembly" as an XML document; the resource is looked up under
        /// "Assembly.Resource.Name" first, then under the name as given.
        /// </summary>
        public static XmlDocument GetEmbeddedResourceAsXmlDocument(string resource)
        {
            int comma = resource.LastIndexOf(',');
            if (comma < 0)
                throw new ArgumentException("Expected \"resource, assembly\" but got \"" + resource + "\".");
            string name = resource.Substring(0, comma).Trim();
            Assembly assembly = Assembly.Load(resource.Substring(comma + 1).Trim());

            Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + name)
                            ?? assembly.GetManifestResourceStream(name);
            if (stream == null)
                throw new FileNotFoundException("Embedded resource " + name + " not found in " + assembly.FullName + ".");
            using (stream)
            {
                XmlDocument document = new XmlDocument();
                document.Load(stream);
                return document;
            }
        }
    }
}
