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
	public class LookupDataMapper
	{
		/// <summary>
		/// Volatile so that the unlocked null check in Instance sees a fully assigned mapper.
		/// </summary>
		private static volatile SqlMapper m_mapper;
		private const string NAME_OF_SQL_MAP_CONFIG = "ibatismap.config";

		/// <summary>
		/// Represents a callback used to "refresh", or discard,
		/// the current mapper instance.
		/// </summary>
		/// <param name="obj">A null value.</param>
		static void Configure(Object obj)
		{
			m_mapper = null;
		}

		/// <summary>
		/// Gets an instance of the <see cref="SqlMapper"/>,
		/// initializing it with the current config.
		/// </summary>
		private static void InitMapper()
		{
			// Builds from the same embedded configuration as DataMapper and differs only in which
			// fallback host the overrides use.
			DomSqlMapBuilder builder = new DomSqlMapBuilder();

			// build the SqlMapper from a configuration file
			System.Xml.XmlDocument document = IBatisNet.Common.Utilities.Resources.GetEmbeddedResourceAsXmlDocument("Config.ibatismap.config,DalroRel.IO");

			NameValueCollection overrides = GetOverrides();

			m_mapper = builder.Configure(document, overrides);
		}

		/// <summary>
		/// Gets an instance of the <see cref="SqlMapper"/>.
		/// </summary>
		/// <returns>Returns an <see cref="SqlMapper"/>.</returns>
		private static SqlMapper Instance()
		{
			// Double-checked locking: the outer check skips the lock after the first build, and
			// the inner check stops a second build by a thread that was waiting.
			if (null == m_mapper)
			{
				// Shares the SqlMapper type lock with DataMapper, so the builds of the two mappers
				// never overlap.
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

			// Only settings that are not null become overrides; the rest keep what the embedded
			// configuration says.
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
			// Host wins; luHost is used only when Host is null, and either one fills the single
			// "host" key.
			if (connInfo.Host != null) {
				overrideCollection.Add("host", connInfo.Host);
				overrideStringExists = true;
			} else if (connInfo.luHost != null) {
				overrideCollection.Add("host", connInfo.luHost);
				overrideStringExists = true;
			}
			if (connInfo.DbName != null) {
				overrideCollection.Add("dbname", connInfo.DbName);
				overrideStringExists = true;
			}

			// Null means no overrides, so the builder uses the configuration unchanged.
			return overrideStringExists == false ? null : overrideCollection;
		}
	}
}
