using System;
using System.Collections.Specialized;

using IBatisNet.Common;
using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;

using DalroRel.Util;

using log4net;

namespace DalroRel.IO
{
	/// <summary>
	/// Provides access to the current mapper.
	/// </summary>
	public class DataMapper
	{
        /// <summary>
        /// Volatile so that threads doing the unlocked null check in Instance see the finished
        /// mapper and not a stale reference.
        /// </summary>
        private static volatile SqlMapper m_mapper;
        private const string NAME_OF_SQL_MAP_CONFIG = "ibatismap.config";

        /// <summary>
        /// Clearing the field makes the next Get rebuild the mapper from configuration.
        /// </summary>
        static void Configure(Object obj)
        {
            m_mapper = null;
        }

        private static void InitMapper()
        {
            DomSqlMapBuilder builder = new DomSqlMapBuilder();
            // The configuration is read from an embedded resource in the assembly, so it changes
            // only when the assembly is rebuilt.
            System.Xml.XmlDocument document = IBatisNet.Common.Utilities.Resources.GetEmbeddedResourceAsXmlDocument("Config.ibatismap.config,DalroRel.IO");

			NameValueCollection overrides = GetOverrides();

			m_mapper = builder.Configure(document, overrides);
        }

        private static SqlMapper Instance()
        {
            // Double-checked locking: the outer check avoids the lock once built, and the inner
            // check stops two threads from both building it.
            if (null == m_mapper)
            {
                // Locks on the SqlMapper type, which LookupDataMapper locks on too, so the two
                // never build at the same time.
                lock (typeof(SqlMapper))
                {
                    if (null == m_mapper)
                    {
                        InitMapper();
                    }
                }
            }
            return m_mapper;
        }

		/// <summary>
		/// Public method on which the program can access the 
		/// current <see cref="SqlMapper"/>.
		/// </summary>
		/// <returns>Returns an <see cref="SqlMapper"/>.</returns>
		public static SqlMapper Get()
		{
			return Instance();
		}

		/// <summary>
		/// Gets name-value pairs of connection overrides to be used during initialization.
		/// </summary>
		/// <returns>A <see cref="NameValueCollection"/> of overrides.  If no overrides are to
		/// be made (the database connection info is the same for both domains) a null reference
		/// value is returned.</returns>
		private static NameValueCollection GetOverrides()
		{
			NameValueCollection overrideCollection = new NameValueCollection();
			DbConnInfo connInfo = DbUtil.GetConnInfo();
			bool overrideStringExists = false;

			// Each connection setting becomes an override only when it is set; unset ones keep the
			// value from the embedded configuration.
			if (connInfo.Catalog != null) {
				overrideCollection.Add("catalog", connInfo.Catalog);
				overrideStringExists = true;
			}
			if (connInfo.Provider != null) {
				overrideCollection.Add("provider", connInfo.Provider);
				overrideStringExists = true;
			}
			if (connInfo.User != null) {
				overrideCollection.Add("user", connInfo.User);
				overrideStringExists = true;
			}
			if (connInfo.Password != null) {
				overrideCollection.Add("pass", connInfo.Password);
				overrideStringExists = true;
			}
			// Host takes precedence; polHost is used only when Host is null, and both write the
			// same "host" key.
			if (connInfo.Host != null) {
				overrideCollection.Add("host", connInfo.Host);
				overrideStringExists = true;
			} else if (connInfo.polHost != null) {
				overrideCollection.Add("host", connInfo.polHost);
				overrideStringExists = true;
			}
			if (connInfo.DbName != null) {
				overrideCollection.Add("dbname", connInfo.DbName);
				overrideStringExists = true;
			}

			// Returns null rather than an empty collection when nothing was set.
			return overrideStringExists == false ? null : overrideCollection;
		}
	}
}
