// Stand-in for the iBATIS.NET DataMapper's statement, result map and type lookup (internal parts of IBatisNet.DataMapper).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

using IBatisNet.DataMapper.TypeHandlers;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// One statement of a sqlmap: its SQL with #path# (or #path,handler=Alias#) parameters, and
    /// how its rows map onto objects.
    /// </summary>
    internal class MappedStatement
    {
        public readonly string Id;
        public XmlElement Element;
        public Type ResultClass;
        public string ResultMapId;
        public Type ListClass;
        public string SelectKeySql;
        public string SelectKeyProperty;
        public Type SelectKeyClass;

        public MappedStatement(string id)
        {
            Id = id;
        }

        /// <summary>
        /// The SQL text for a parameter object: the statement's text, with the parts inside
        /// &lt;isNotEmpty property="path"&gt; kept only when the value there is neither null nor an
        /// empty string or list; selectKey is left out.
        /// </summary>
        public string Sql(object parameter, Func<object, string, object> getPath)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            Append(Element, sql, parameter, getPath);
            return sql.ToString().Trim();
        }

        private static void Append(XmlElement element, System.Text.StringBuilder sql, object parameter, Func<object, string, object> getPath)
        {
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
                    sql.Append(child.Value);
                else if (child.Name == "isNotEmpty")
                {
                    object value = getPath(parameter, ((XmlElement)child).GetAttribute("property"));
                    bool empty = value == null || "".Equals(value)
                                 || (value is System.Collections.ICollection && ((System.Collections.ICollection)value).Count == 0);
                    if (!empty)
                        Append((XmlElement)child, sql, parameter, getPath);
                }
            }
        }
    }

    /// <summary>
    /// A result class with columns that map through a type handler or to a given type (or onto another property);
    /// columns it does not list map onto the property path named by the column.
    /// </summary>
    internal class ResultMap
    {
        public readonly Type Class;
        public readonly IDictionary<string, ResultProperty> Columns = new Dictionary<string, ResultProperty>(StringComparer.OrdinalIgnoreCase);

        public ResultMap(Type resultClass)
        {
            Class = resultClass;
        }
    }

    internal class ResultProperty
    {
        public readonly string Property;
        public readonly ITypeHandlerCallback Handler;
        // The type named by the result's type attribute, for a property of type object.
        public readonly Type Type;

        public ResultProperty(string property, ITypeHandlerCallback handler, Type type)
        {
            Property = property;
            Handler = handler;
            Type = type;
        }
    }

    /// <summary>
    /// Resolves the class names of the sqlmaps: aliases, the short names of simple types, and
    /// assembly-qualified names.
    /// </summary>
    internal class TypeResolver
    {
        private readonly IDictionary<string, string> m_aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly IDictionary<string, ITypeHandlerCallback> m_handlers = new Dictionary<string, ITypeHandlerCallback>(StringComparer.OrdinalIgnoreCase);

        private static readonly IDictionary<string, Type> s_simple = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", typeof(int) }, { "short", typeof(short) }, { "string", typeof(string) }, { "char", typeof(char) }
        };

        public void AddAlias(string alias, string typeName)
        {
            m_aliases[alias] = typeName;
        }

        public Type Resolve(string name)
        {
            string aliased;
            if (m_aliases.TryGetValue(name, out aliased))
                name = aliased;
            Type type;
            if (s_simple.TryGetValue(name, out type))
                return type;
            type = Type.GetType(name, false);
            if (type == null)
            {
                // A name without its assembly: look through the loaded assemblies.
                type = AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
            }
            if (type == null)
                throw new Configuration.ConfigurationException("The class " + name + " could not be found.");
            return type;
        }

        public ITypeHandlerCallback Handler(string name)
        {
            ITypeHandlerCallback handler;
            if (!m_handlers.TryGetValue(name, out handler))
            {
                handler = (ITypeHandlerCallback)Activator.CreateInstance(Resolve(name), true);
                m_handlers[name] = handler;
            }
            return handler;
        }
    }
}
