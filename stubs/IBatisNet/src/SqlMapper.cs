// Stand-in for IBatisNet.DataMapper.SqlMapper of the iBATIS.NET DataMapper: runs the sqlmap statements through ADO.NET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;

using IBatisNet.Common;
using IBatisNet.DataMapper.TypeHandlers;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// Runs statements by id with a parameter object: #path# in the SQL becomes a command parameter
    /// taken from that path of the object (the object itself when it is a simple value; one
    /// parameter per item when the value is a list); each row becomes an object of the result
    /// class, every column set on the property path its name gives (such as "Surname.Val").
    /// Statements of a thread that began a transaction run in it.
    /// </summary>
    public class SqlMapper
    {
        private readonly DbProviderFactory m_factory;
        private readonly string m_connectionString;
        private readonly TypeResolver m_types;
        private readonly ThreadLocal<DalSession> m_session = new ThreadLocal<DalSession>();

        internal readonly IDictionary<string, MappedStatement> Statements = new Dictionary<string, MappedStatement>();
        internal readonly IDictionary<string, ResultMap> ResultMaps = new Dictionary<string, ResultMap>();

        internal SqlMapper(DbProviderFactory factory, string connectionString, TypeResolver types)
        {
            m_factory = factory;
            m_connectionString = connectionString;
            m_types = types;
        }

        #region Transactions

        private class DalSession : IDalSession
        {
            private readonly SqlMapper m_mapper;
            public readonly DbConnection Connection;
            public readonly DbTransaction Transaction;
            private bool m_completed;

            public DalSession(SqlMapper mapper)
            {
                m_mapper = mapper;
                Connection = mapper.Open();
                Transaction = Connection.BeginTransaction();
            }

            public void Complete()
            {
                Transaction.Commit();
                m_completed = true;
            }

            public void Dispose()
            {
                try
                {
                    if (!m_completed)
                        Transaction.Rollback();
                }
                finally
                {
                    Connection.Close();
                    m_mapper.m_session.Value = null;
                }
            }
        }

        /// <summary>
        /// Begins a transaction on this thread; it rolls back on Dispose unless Complete was called.
        /// </summary>
        public IDalSession BeginTransaction()
        {
            // A second BeginTransaction on the same thread throws InvalidOperationException in
            // this stub, whereas iBATIS.NET throws its own DataMapperException.
            if (m_session.Value != null)
                throw new InvalidOperationException("A transaction is already started on this thread.");
            m_session.Value = new DalSession(this);
            return m_session.Value;
        }

        private DbConnection Open()
        {
            DbConnection connection = m_factory.CreateConnection();
            connection.ConnectionString = m_connectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs work on the thread's transaction, or on a connection of its own.
        /// </summary>
        private R Run<R>(MappedStatement statement, object parameter, Func<DbCommand, R> work)
        {
            DalSession session = m_session.Value;
            DbConnection connection = session != null ? session.Connection : Open();
            try
            {
                using (DbCommand command = Command(connection, session, statement.Sql(parameter, GetPath), parameter))
                {
                    return work(command);
                }
            }
            catch (DbException e)
            {
                // In this stub, driver errors are wrapped in System.Data.DataException carrying
                // the statement id, whereas iBATIS.NET wraps them in its DataMapperException.
                throw new DataException("Statement " + statement.Id + " failed: " + e.Message, e);
            }
            finally
            {
                if (session == null)
                    connection.Close();
            }
        }

        #endregion

        #region Statements

        public object QueryForObject(string statementName, object parameterObject)
        {
            MappedStatement statement = Statement(statementName);
            // Only the first row is read, so a query that matches several rows gives the first one
            // in this stub, unlike iBATIS.NET, which throws when more than one row comes back.
            IList list = Query(statement, parameterObject, ResultType(statement, null), 0, 1);
            return list.Count == 0 ? null : list[0];
        }

        public T QueryForObject<T>(string statementName, object parameterObject)
        {
            MappedStatement statement = Statement(statementName);
            IList list = Query(statement, parameterObject, ResultType(statement, typeof(T)), 0, 1);
            return list.Count == 0 ? default(T) : (T)list[0];
        }

        public IList QueryForList(string statementName, object parameterObject)
        {
            MappedStatement statement = Statement(statementName);
            return Query(statement, parameterObject, ResultType(statement, null), 0, -1);
        }

        public IList<T> QueryForList<T>(string statementName, object parameterObject)
        {
            return QueryForList<T>(statementName, parameterObject, 0, -1);
        }

        /// <summary>
        /// Skips the first skipResults rows and returns at most maxResults (all when not positive).
        /// </summary>
        public IList<T> QueryForList<T>(string statementName, object parameterObject, int skipResults, int maxResults)
        {
            MappedStatement statement = Statement(statementName);
            IList rows = Query(statement, parameterObject, ResultType(statement, typeof(T)), skipResults, maxResults);
            IList<T> list = statement.ListClass != null
                ? (IList<T>)Activator.CreateInstance(statement.ListClass, true)
                : new List<T>();
            foreach (object row in rows)
                list.Add((T)row);
            return list;
        }

        /// <summary>
        /// The rows (in an object of the statement's listClass when it names one) keyed by the value at keyProperty (a property path) of each.
        /// </summary>
        public IDictionary<K, V> QueryForDictionary<K, V>(string statementName, object parameterObject, string keyProperty)
        {
            MappedStatement statement = Statement(statementName);
            IDictionary<K, V> dictionary = statement.ListClass != null
                ? (IDictionary<K, V>)Activator.CreateInstance(statement.ListClass, true)
                : new Dictionary<K, V>();
            foreach (V row in Query(statement, parameterObject, ResultType(statement, typeof(V)), 0, -1))
                dictionary[(K)ConvertTo(GetPath(row, keyProperty), typeof(K))] = row;
            return dictionary;
        }

        /// <summary>
        /// Returns the generated key when the statement has a selectKey (also set on its property
        /// path of the parameter object when one is named), else null.
        /// </summary>
        public object Insert(string statementName, object parameterObject)
        {
            MappedStatement statement = Statement(statementName);
            return Run(statement, parameterObject, command =>
            {
                command.ExecuteNonQuery();
                if (statement.SelectKeySql == null)
                    return null;
                using (DbCommand keyCommand = Command(command.Connection, m_session.Value, statement.SelectKeySql, parameterObject))
                {
                    object key = ConvertTo(keyCommand.ExecuteScalar(), statement.SelectKeyClass);
                    if (!string.IsNullOrEmpty(statement.SelectKeyProperty))
                        SetPath(parameterObject, statement.SelectKeyProperty, key);
                    return key;
                }
            });
        }

        /// <summary>
        /// Returns the number of rows the statement matched.
        /// </summary>
        public int Update(string statementName, object parameterObject)
        {
            MappedStatement statement = Statement(statementName);
            return Run(statement, parameterObject, command => command.ExecuteNonQuery());
        }

        public int Delete(string statementName, object parameterObject)
        {
            return Update(statementName, parameterObject);
        }

        private MappedStatement Statement(string id)
        {
            MappedStatement statement;
            if (!Statements.TryGetValue(id, out statement))
                throw new ArgumentException("No statement named " + id + " in the sqlmaps.");
            return statement;
        }

        private Type ResultType(MappedStatement statement, Type asked)
        {
            if (statement.ResultMapId != null)
                return ResultMaps[statement.ResultMapId].Class;
            Type type = statement.ResultClass ?? asked;
            if (type == null)
                throw new ArgumentException("The statement " + statement.Id + " names no result class.");
            return type;
        }

        #endregion

        #region Commands and results

        private class ParameterSetter : IParameterSetter
        {
            public object Set;
            public object Value { set { Set = value; } }
        }

        private class ResultGetter : IResultGetter
        {
            public object Got;
            public object Value { get { return Got; } }
        }

        private static readonly Regex s_parameter = new Regex("#([^#]+)#");

        /// <summary>
        /// Builds the command: each #path# becomes @pN (a list value becomes @pN, @pN+1, ...).
        /// </summary>
        private DbCommand Command(DbConnection connection, DalSession session, string sql, object parameterObject)
        {
            DbCommand command = connection.CreateCommand();
            if (session != null)
                command.Transaction = session.Transaction;
            command.CommandText = s_parameter.Replace(sql, m =>
            {
                string[] parts = m.Groups[1].Value.Split(',');
                object value = GetPath(parameterObject, parts[0].Trim());
                for (int i = 1; i < parts.Length; i++)
                {
                    string[] setting = parts[i].Split('=');
                    if (setting[0].Trim().Equals("handler", StringComparison.OrdinalIgnoreCase))
                    {
                        ParameterSetter setter = new ParameterSetter();
                        m_types.Handler(setting[1].Trim()).SetParameter(setter, value);
                        value = setter.Set;
                    }
                }

                // This stub writes a list value inline as one parameter per item, whereas
                // iBATIS.NET expands lists only through an iterate element of the sqlmap.
                if (value is IEnumerable && !(value is string) && !(value is byte[]))
                {
                    List<string> names = new List<string>();
                    foreach (object item in (IEnumerable)value)
                        names.Add(AddParameter(command, item));
                    // An empty list matches nothing.
                    return names.Count == 0 ? "NULL" : string.Join(", ", names.ToArray());
                }
                return AddParameter(command, value);
            });
            return command;
        }

        private static string AddParameter(DbCommand command, object value)
        {
            DbParameter parameter = command.CreateParameter();
            // Unlike iBATIS.NET, this stub sends the NUL char and DateTime.MinValue as database
            // nulls even when the sqlmap gives no nullValue for them; iBATIS.NET passes them
            // through as ordinary values.
            parameter.ParameterName = "@p" + command.Parameters.Count;
            // A NUL char and DateTime.MinValue are the unset values of char and date properties.
            if (value == null || (value is char && (char)value == '\0') || (value is DateTime && (DateTime)value == DateTime.MinValue))
                value = DBNull.Value;
            else if (value is char)
                value = value.ToString();
            else if (value is Enum)
                value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            parameter.Value = value;
            command.Parameters.Add(parameter);
            return parameter.ParameterName;
        }

        private IList Query(MappedStatement statement, object parameterObject, Type resultType, int skip, int max)
        {
            ResultMap resultMap = statement.ResultMapId != null ? ResultMaps[statement.ResultMapId] : null;
            return Run(statement, parameterObject, command =>
            {
                ArrayList list = new ArrayList();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    int row = 0;
                    while (reader.Read() && (max <= 0 || list.Count < max))
                    {
                        if (row++ < skip)
                            continue;
                        list.Add(MapRow(reader, resultType, resultMap));
                    }
                }
                return list;
            });
        }

        private object MapRow(DbDataReader reader, Type resultType, ResultMap resultMap)
        {
            if (IsSimple(resultType))
                return ConvertTo(reader.GetValue(0), resultType);

            object result = Activator.CreateInstance(resultType, true);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string column = reader.GetName(i);
                object value = reader.GetValue(i);
                ResultProperty property = null;
                if (resultMap != null)
                    resultMap.Columns.TryGetValue(column, out property);
                if (property != null && property.Handler != null)
                    SetPath(result, property.Property, property.Handler.GetResult(new ResultGetter { Got = value }));
                else if (value != DBNull.Value)
                    // A null column leaves the property as the class built it.
                    SetPath(result, property != null ? property.Property : column,
                        property != null && property.Type != null ? ConvertTo(value, property.Type) : value);
            }
            return result;
        }

        private static bool IsSimple(Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string) || underlying == typeof(decimal)
                   || underlying == typeof(DateTime) || underlying == typeof(Guid) || underlying == typeof(byte[]);
        }

        #endregion

        #region Property paths

        /// <summary>
        /// The value at a dotted property path of the object; the object itself when it is a
        /// simple value or an array; null when the object or a step on the path is null.
        /// </summary>
        private static object GetPath(object target, string path)
        {
            if (target == null || IsSimple(target.GetType()) || target is Array)
                return target;
            if (target is IDictionary)
                return ((IDictionary)target)[path];
            foreach (string name in path.Split('.'))
            {
                if (target == null)
                    return null;
                MemberInfo member = Member(target.GetType(), name);
                target = member is PropertyInfo ? ((PropertyInfo)member).GetValue(target, null) : ((FieldInfo)member).GetValue(target);
            }
            return target;
        }

        /// <summary>
        /// Sets the value, converted to the member's type, at a dotted property path, building the
        /// objects on the way that are still null.
        /// </summary>
        private static void SetPath(object target, string path, object value)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                MemberInfo member = Member(target.GetType(), names[i]);
                PropertyInfo property = member as PropertyInfo;
                FieldInfo field = member as FieldInfo;
                Type type = property != null ? property.PropertyType : field.FieldType;
                object next;
                if (i == names.Length - 1)
                    next = ConvertTo(value, type);
                else
                {
                    next = property != null ? property.GetValue(target, null) : field.GetValue(target);
                    if (next != null)
                    {
                        target = next;
                        continue;
                    }
                    next = Activator.CreateInstance(type, true);
                }
                if (property != null)
                    property.SetValue(target, next, null);
                else
                    field.SetValue(target, next);
                target = next;
            }
        }

        private static MemberInfo Member(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
                                       | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase;
            for (Type t = type; t != null; t = t.BaseType)
            {
                MemberInfo member = (MemberInfo)t.GetProperty(name, flags) ?? t.GetField(name, flags);
                if (member != null)
                    return member;
            }
            throw new ArgumentException("The class " + type.FullName + " has no property " + name + ".");
        }

        /// <summary>
        /// Converts a column or key value to the type of the property it goes to.
        /// </summary>
        private static object ConvertTo(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
                return type.IsValueType && underlying == type ? Activator.CreateInstance(type) : null;
            if (underlying.IsInstanceOfType(value))
                return value;
            if (underlying == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (underlying == typeof(char))
            {
                string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                if (text.Length == 0)
                    return underlying == type ? (object)'\0' : null;
                return text[0];
            }
            if (underlying == typeof(bool) && value is string)
                return "Y".Equals(value) || "1".Equals(value) || "true".Equals(((string)value).ToLowerInvariant());
            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
