using System;
using System.Configuration;
using System.Text;

namespace DalroRel.Util
{
    #region class DbConnInfo

    /// <summary>
    /// Plain holder for the settings read by GetConnInfo. Each property is null when its setting is
    /// absent.
    /// </summary>
    public class DbConnInfo
    {
        private String m_catalog;
        public String Catalog
        {
            get { return this.m_catalog; }
            set { this.m_catalog = value; }
        }

        private String m_provider;
        public String Provider
        {
            get { return this.m_provider; }
            set { this.m_provider = value; }
        }

        private String m_user;
        public String User
        {
            get { return this.m_user; }
            set { this.m_user = value; }
        }

        private String m_password;
        public String Password
        {
            get { return this.m_password; }
            set { this.m_password = value; }
        }

        private String m_host;
        public String Host
        {
            get { return this.m_host; }
            set { this.m_host = value; }
        }

        private String m_luhost;
        public String luHost
        {
            get { return this.m_luhost; }
            set { this.m_luhost = value; }
        }

        private String m_polhost;
        public String polHost
        {
            get { return this.m_polhost; }
            set { this.m_polhost = value; }
        }

        private String m_dbName;
        public String DbName
        {
            get { return this.m_dbName; }
            set { this.m_dbName = value; }
        }
    }
    #endregion


    public class DbUtil
	{
		/// Catalog where the tables are from 
		public const string SETTING_CATALOG = "catalog";

		/// Data Source
		public const string SETTING_DBPROVIDER = "provider";

		/// User name to connect to SQL server
		public const string SETTING_USER = "user";
		
		/// Host to connect to SQL server
		public const string SETTING_HOST = "host";
		
		/// Host to connect to SQL server
		public const string SETTING_LOOKUP_HOST = "luhost";
		
		/// Host to connect to SQL server
		public const string SETTING_POLICY_HOST = "polhost";
		
		/// Password to connect to SQL server if Base64 encoded
		public const string SETTING_ENCRYPTED_PASSWORD = "epass";
		
		/// Password to connect to SQL server
		public const string SETTING_PLAIN_PASSWORD = "pass";
		
		/// Database name
		public const string SETTING_DBNAME = "dbname";
		
		/// <summary>
		/// This method reads the values from the config file and returns
		/// </summary>
		/// <returns></returns>
        public static DbConnInfo GetConnInfo()
		{
            DbConnInfo dbConnections = new DbConnInfo();

            dbConnections.Catalog = ConfigurationManager.AppSettings[SETTING_CATALOG];
            dbConnections.Provider = ConfigurationManager.AppSettings[SETTING_DBPROVIDER];
            dbConnections.User = ConfigurationManager.AppSettings[SETTING_USER];
            // The plain "pass" setting wins. "epass" is read only when "pass" is missing entirely;
            // an empty "pass" still counts as present.
            dbConnections.Password = ConfigurationManager.AppSettings[SETTING_PLAIN_PASSWORD];
            if(dbConnections.Password == null)
            {
                dbConnections.Password = ConfigurationManager.AppSettings[SETTING_ENCRYPTED_PASSWORD];
                if(dbConnections.Password != null)
                {
                    // A value that is not valid Base64 is kept as written, because Decrypt returns
                    // its input on failure.
                    dbConnections.Password = Decrypt(dbConnections.Password);
                }
            }
            dbConnections.Host = ConfigurationManager.AppSettings[SETTING_HOST];
            dbConnections.luHost = ConfigurationManager.AppSettings[SETTING_LOOKUP_HOST];
            dbConnections.polHost = ConfigurationManager.AppSettings[SETTING_POLICY_HOST];
            dbConnections.DbName = ConfigurationManager.AppSettings[SETTING_DBNAME];            
            
            return dbConnections;
		}

		/// <summary>
        /// This is a very simple encoding method (Base64) used for the connection password.
		/// </summary>
		/// <remarks>
		/// Remember if you add new overload methods you will want to add a corresponding
		/// Decrypt overload method.
		/// </remarks>
		/// <param name="plain">The plain value to encode.</param>
		/// <returns>The encoded string.</returns>
		public static string Encrypt(string plain)
		{
            // ASCII turns characters outside 0-127 into '?', so such characters do not round-trip
            // through Decrypt.
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(plain));
		}

		/// <summary>
		/// Decodes the cypher produced by Encrypt. Returns the cypher unchanged if it
		/// is not valid Base64.
		/// </summary>
		/// <param name="cypher">The encrypted value</param>
		/// <returns>The plain text password that was encrypted.</returns>
		private static string Decrypt(string cypher)
		{
			try
			{
                // Any decoding failure, such as a FormatException for bad Base64, returns the
                // input unchanged.
                return Encoding.ASCII.GetString(Convert.FromBase64String(cypher));
            }
            catch(Exception)
            {
                return cypher;
            }
		}
	}
}
