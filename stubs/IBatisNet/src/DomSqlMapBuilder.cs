// Stand-in for IBatisNet.DataMapper.Configuration.DomSqlMapBuilder of the iBATIS.NET DataMapper: builds a SqlMapper from the config XML.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Xml;

using IBatisNet.Common.Utilities;

namespace IBatisNet.DataMapper.Configuration
{
    /// <summary>
    /// Reads the sqlMapConfig document: &lt;properties&gt; (replaced by the overrides), &lt;alias&gt;,
    /// &lt;database&gt; (provider invariant name and connection string, with ${key} placeholders)
    /// and the embedded &lt;sqlMap&gt; files with their statements and result maps.
    /// </summary>
    public class DomSqlMapBuilder
    {
        private IDictionary<string, string> m_properties;

        public SqlMapper Configure(XmlDocument document, NameValueCollection overrides)
        {
            m_properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement property in document.GetElementsByTagName("property"))
                m_properties[property.GetAttribute("key")] = property.GetAttribute("value");
            if (overrides != null)
                foreach (string key in overrides.AllKeys)
                    m_properties[key] = overrides[key];

            TypeResolver types = new TypeResolver();
            ReadAliases(document, types);

            XmlElement provider = (XmlElement)document.GetElementsByTagName("provider")[0];
            XmlElement dataSource = (XmlElement)document.GetElementsByTagName("dataSource")[0];
            DbProviderFactory factory = DbProviderFactories.GetFactory(Attribute(provider, "name"));

            List<XmlDocument> maps = new List<XmlDocument>();
            // This stub loads a sqlMap only through its embedded attribute. iBATIS.NET can also
            // load map files named by a resource or url attribute, which are not read here.
            foreach (XmlElement sqlMap in document.GetElementsByTagName("sqlMap"))
            {
                XmlDocument map = Resources.GetEmbeddedResourceAsXmlDocument(Attribute(sqlMap, "embedded"));
                ReadAliases(map, types);
                maps.Add(map);
            }

            SqlMapper mapper = new SqlMapper(factory, Attribute(dataSource, "connectionString"), types);
            foreach (XmlDocument map in maps)
                ReadMap(map, mapper, types);
            return mapper;
        }

        private string Attribute(XmlElement element, string name)
        {
            string value = element.GetAttribute(name);
            return Regex.Replace(value, @"\$\{([^}]+)\}", m =>
            {
                string replacement;
                if (!m_properties.TryGetValue(m.Groups[1].Value, out replacement))
                    throw new ConfigurationException("No property named " + m.Groups[1].Value + " for " + value + ".");
                return replacement;
            });
        }

        private void ReadAliases(XmlDocument document, TypeResolver types)
        {
            foreach (XmlElement alias in document.GetElementsByTagName("typeAlias"))
                types.AddAlias(alias.GetAttribute("alias"), alias.GetAttribute("type"));
        }

        private void ReadMap(XmlDocument map, SqlMapper mapper, TypeResolver types)
        {
            // This stub reads only the class and result elements of a result map. iBATIS.NET also
            // supports attributes such as extends, which are ignored here.
            foreach (XmlElement resultMap in map.GetElementsByTagName("resultMap"))
            {
                ResultMap result = new ResultMap(types.Resolve(resultMap.GetAttribute("class")));
                foreach (XmlElement column in resultMap.GetElementsByTagName("result"))
                {
                    string columnName = column.HasAttribute("column") ? column.GetAttribute("column") : column.GetAttribute("property");
                    result.Columns[columnName] = new ResultProperty(column.GetAttribute("property"),
                        column.HasAttribute("typeHandler") ? types.Handler(column.GetAttribute("typeHandler")) : null,
                        column.HasAttribute("type") ? types.Resolve(column.GetAttribute("type")) : null);
                }
                mapper.ResultMaps[resultMap.GetAttribute("id")] = result;
            }

            // This query does not pick up procedure elements, which iBATIS.NET accepts as
            // statements.
            foreach (XmlNode node in map.DocumentElement.SelectNodes("//select|//insert|//update|//delete|//statement"))
            {
                XmlElement element = (XmlElement)node;
                MappedStatement statement = new MappedStatement(element.GetAttribute("id"));
                statement.Element = element;
                if (element.HasAttribute("resultClass"))
                    statement.ResultClass = types.Resolve(element.GetAttribute("resultClass"));
                if (element.HasAttribute("resultMap"))
                    statement.ResultMapId = element.GetAttribute("resultMap");
                if (element.HasAttribute("listClass"))
                    statement.ListClass = types.Resolve(element.GetAttribute("listClass"));

                XmlElement selectKey = (XmlElement)element.GetElementsByTagName("selectKey")[0];
                if (selectKey != null)
                {
                    statement.SelectKeySql = selectKey.InnerText.Trim();
                    statement.SelectKeyProperty = selectKey.GetAttribute("property");
                    statement.SelectKeyClass = types.Resolve(selectKey.HasAttribute("resultClass") ? selectKey.GetAttribute("resultClass") : "int");
                }
                if (mapper.Statements.ContainsKey(statement.Id))
                    throw new ConfigurationException("The statement " + statement.Id + " is defined twice.");
                mapper.Statements[statement.Id] = statement;
            }
        }

    }

    public class ConfigurationException : Exception
    {
        public ConfigurationException(string message) : base(message)
        {
        }
    }
}
