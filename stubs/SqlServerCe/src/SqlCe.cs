// Stands in for SQL Server Compact's System.Data.SqlServerCe (SqlCeConnection, SqlCeCommand,
// SqlCeDataAdapter): the local .sdf database is a SQLite file, opened through Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>A connection to the local database file named by "Data Source" (|DataDirectory| is resolved); the other SQL CE keys are ignored.</summary>
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string m_connectionString;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return m_connectionString; }
            set
            {
                m_connectionString = value;
                string file = (string)new DbConnectionStringBuilder { ConnectionString = value }["Data Source"];
                if (file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                    file = IO.Path.Combine(Convert.ToString(AppDomain.CurrentDomain.GetData("DataDirectory")), file.Substring(15).TrimStart('\\', '/'));
                // as SQL CE, opening a database file that is not there fails
                Inner.ConnectionString = new SqliteConnectionStringBuilder { DataSource = file, FailIfMissing = true }.ConnectionString;
            }
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeCommand
    {
        private readonly SqliteCommand Inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection) { Inner = new SqliteCommand(commandText, connection.Inner); }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
    }

    /// <summary>Fills a table from its select command and writes its added, changed and deleted rows back.</summary>
    public class SqlCeDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter m_adapter;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            m_adapter = new SqliteDataAdapter(selectCommandText, connection.Inner);
            new SqliteCommandBuilder(m_adapter);
        }

        public int Fill(DataTable dataTable) { return m_adapter.Fill(dataTable); }
        public int Update(DataTable dataTable) { return m_adapter.Update(dataTable); }
        public void Dispose() { m_adapter.Dispose(); }
    }
}
