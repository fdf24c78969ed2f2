/*
 * Fetches table contents from a web service as XML and replaces the matching tables in a local SQL
 * Server Compact database. Sync and SyncAsync check their arguments, store the connection string
 * in m_connectionString and test-open it before calling the service. Sync waits for the reply,
 * while SyncAsync applies it in a completion callback. Both hand the reply and table name to
 * MapTableResults, whose switch picks one UpdateXxx method. That method parses the XML into a
 * typed DataTable and, when it holds rows, empties the local table through DeleteAllRecords and
 * writes the new rows through that table's adapter.
 */
using System;
using System.Text;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using System.Xml.XPath;


using System.Data;
using System.IO;
using System.Net;

using DalroRel.WebReferences.DalroRelWebService;

namespace DataSync
{
    /// <summary>
    /// Syncronize keeps one database connection string in m_connectionString, overwritten by every
    /// Sync or SyncAsync call and by each SyncAsync reply. Every UpdateXxx method and DeleteAllRecords
    /// read that field at the moment they run, so they write to the database named by the call whose
    /// reply is being applied.
    /// </summary>
    public class Syncronize
    {
        /// <summary>
        /// Null until a Sync or SyncAsync call gets past its guard. The UpdateXxx methods and
        /// DeleteAllRecords assume it has been set by then, and they are reached only through those
        /// two methods.
        /// </summary>
        private string m_connectionString;
        /// <summary>
        /// User name for the NetworkCredential sent with every service request. A null value makes
        /// both Sync and SyncAsync return at their guards without contacting the database or the
        /// service.
        /// </summary>
        private string m_userLogOn;
        /// <summary>
        /// Password paired with m_userLogOn in the NetworkCredential. Neither guard checks it, so a
        /// null password does not stop a sync from going ahead.
        /// </summary>
        private string m_password;
        /// <summary>
        /// Address assigned to each new SystemService proxy's Url before its request. A null value
        /// stops both sync methods at their guards, but an empty string is not rejected there.
        /// </summary>
        private string m_wsURL;

        /// <summary>
        /// Only stores the three values. Nothing is checked or contacted here, so a wrong user,
        /// password or address comes to light only when a sync first calls the service.
        /// </summary>
        public Syncronize(string userLogOn, string password, string wsURL)
        {
            this.m_userLogOn = userLogOn;
            this.m_password = password;
            this.m_wsURL = wsURL;
        }

        /// <summary>
        /// Updates a single local table from server data.
        /// </summary>
        public void SyncAsync(string tableName, string connectionString)
        {
            // Every failed condition returns quietly, without an exception. Trim makes
            // whitespace-only names and strings count as empty, so a tableName of three spaces
            // stops here. " TMBE001" with a leading space passes, is sent to the service, and
            // later matches no case in MapTableResults.
            if (m_userLogOn == null || m_wsURL == null || tableName == null || tableName.Trim().Length == 0 || connectionString == null || connectionString.Trim().Length == 0)
                return;

            // Stored before the connection test, so the field holds the new string even when the
            // test below fails and the method returns. The reply to this call restores this
            // string before it is applied.
            m_connectionString = connectionString;

            // test sql connection
            using (SqlCeConnection cn = new SqlCeConnection(m_connectionString))
            {
                // Opening proves the connection string and database file are usable before any
                // network traffic is started.
                try
                {
                    cn.Open();
                }
                catch
                {
                    // Returning from the catch still runs the finally below, so the test
                    // connection is closed. No service request is made and the caller receives no
                    // signal.
                    return; // exit out no sync
                }
                finally
                {
                    // Runs on both the success and the failure path. The test connection never
                    // stays open, and each later database step opens its own connection.
                    cn.Close();
                }
            }

            // The empty catch below swallows anything thrown while the proxy is built or the
            // request is started. Nothing thrown inside this try reaches the caller of SyncAsync.
            try
            {
                NetworkCredential nc = new NetworkCredential(m_userLogOn, m_password);
                // A new proxy per call keeps each handler tied to one request. The delegate below
                // is attached only to this instance, so it runs for this call's reply and no
                // other.
                SystemService svc = new SystemService();
                svc.Url = m_wsURL;
                svc.Credentials = nc;
                // The anonymous method captures the connectionString parameter, not the field. The
                // value it writes back is therefore exactly the one this SyncAsync call was given.
                svc.GetDataSyncTableDataCompleted += delegate(object sender, GetDataSyncTableDataCompletedEventArgs e)
                {
                    m_connectionString = connectionString;
                    svc_GetDataSyncTableDataCompleted(sender, e);
                };
                // The second argument is the user state that the completion event hands back as
                // e.UserState, which tells the handler which table the reply belongs to. Example:
                // SyncAsync("TMCL003", cs) sends "TMCL003" twice, and the reply is routed to
                // UpdateTMCL003.
                svc.GetDataSyncTableDataAsync(tableName, tableName );

            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reached only through the delegate that SyncAsync attaches. A failed or cancelled request
        /// returns without touching the database or reporting anything, so the local table keeps
        /// the rows it had.
        /// </summary>
        void svc_GetDataSyncTableDataCompleted(object sender, GetDataSyncTableDataCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                return;

            // UserState is the tableName that SyncAsync passed as the second argument. It cannot
            // be null on this path, because SyncAsync's guard rejects a null or blank name before
            // the request is sent.
            string tableName = e.UserState.ToString();

            // e.Result is read only after the Error and Cancelled checks, because the generated
            // result property throws when the asynchronous call did not succeed.
            MapTableResults(tableName, e.Result);

        }

        /// <summary>
        /// Updates a single local table from server data.
        /// </summary>
        public void Sync(string tableName, string connectionString)
        {
            // Same checks as SyncAsync. A rejected argument returns normally, just as a sync whose
            // reply held no rows does, so the caller cannot tell the two apart by outcome.
            if (m_userLogOn == null || m_wsURL == null || tableName == null || tableName.Trim().Length == 0 || connectionString == null || connectionString.Trim().Length == 0)
                return;

            // Sync applies the reply on this thread before returning, so the UpdateXxx methods it
            // leads to read the string stored here.
            m_connectionString = connectionString;

            // test sql connection
            using (SqlCeConnection cn = new SqlCeConnection(m_connectionString))
            {
                try
                {
                    cn.Open();
                }
                catch
                {
                    // An unopenable database makes Sync return normally, with no service request
                    // and nothing thrown. The finally still closes the test connection.
                    return; // exit out no sync
                }
                finally
                {
                    cn.Close();
                }
            }

            // Failures from the service call and from MapTableResults, such as a fault for a table
            // the service does not know, go to the caller, which counts the table as not synced.
            NetworkCredential nc = new NetworkCredential(m_userLogOn, m_password);
            SystemService svc = new SystemService();
            svc.Url = m_wsURL;
            svc.Credentials = nc;
            // Blocking call: the thread waits for the whole reply string before any local change
            // is made. If the request fails, the exception leaves Sync while every table is still
            // as it was.
            string result = svc.GetDataSyncTableData(tableName);

            // Runs on the calling thread, so a normal return from Sync means the routed UpdateXxx
            // method has finished. A name with no case, or a reply with no rows, also returns
            // normally with nothing changed.
            MapTableResults(tableName, result);
        }

        /// <summary>
        /// Routes the XML reply to the one UpdateXxx method named by tableName. It has no catch of
        /// its own, so an exception goes to the caller: Sync passes it on, and the completion
        /// handler does not catch it.
        /// </summary>
        private void MapTableResults(string tableName, string result)
        {

            // The reply string is encoded back into UTF-8 bytes so the Stream overload of
            // DataTable.ReadXml can parse it. The new stream starts at position zero and goes to
            // at most one UpdateXxx method. A null result makes GetBytes throw
            // ArgumentNullException before any table is touched.
            Stream s = new MemoryStream(Encoding.UTF8.GetBytes(result));

            // String matching is exact and case-sensitive, so "tmbe001", or a name with trailing
            // spaces, falls through every case. With no default branch, an unknown name changes
            // nothing and throws nothing.
            switch (tableName)
            {
                // Each case label is the same literal that its UpdateXxx method passes to
                // DeleteAllRecords. The table emptied is therefore the one whose reply is being
                // applied.
                case "QUOTE_APPLICATN_VERSN_SQL":
                    UpdateQUOTE_APPLICATN_VERSN_SQL(s);
                    break;

                case "TMBE001":
                    UpdateTMBE001(s);
                    break;

                case "TMBE004":
                    UpdateTMBE004(s);
                    break;

                case "TMCA008":
                    UpdateTMCA008(s);
                    break;

                case "TMCA009":
                    UpdateTMCA009(s);
                    break;

                case "TMCA055":
                    UpdateTMCA055(s);
                    break;

                case "TMCL003":
                    UpdateTMCL003(s);
                    break;

                case "TMCL005":
                    UpdateTMCL005(s);
                    break;

                case "TMCL011":
                    UpdateTMCL011(s);
                    break;

                case "TMCL014":
                    UpdateTMCL014(s);
                    break;

                case "TMCL018":
                    UpdateTMCL018(s);
                    break;

                case "TMCL019":
                    UpdateTMCL019(s);
                    break;

                case "TMCL027":
                    UpdateTMCL027(s);
                    break;

                case "TMCL041":
                    UpdateTMCL041(s);
                    break;

                case "TMCL042":
                    UpdateTMCL042(s);
                    break;

                case "TMCL043":
                    UpdateTMCL043(s);
                    break;

                case "TMCL044":
                    UpdateTMCL044(s);
                    break;

                case "TMCL045":
                    UpdateTMCL045(s);
                    break;

                case "TMCL051":
                    UpdateTMCL051(s);
                    break;

                case "TMCL054":
                    UpdateTMCL054(s);
                    break;

                case "TMCL056":
                    UpdateTMCL056(s);
                    break;

                case "TMCL057":
                    UpdateTMCL057(s);
                    break;

                case "TMCL059":
                    UpdateTMCL059(s);
                    break;

                case "TMCL062":
                    UpdateTMCL062(s);
                    break;

                case "TMCL068":
                    UpdateTMCL068(s);
                    break;

                case "TMCL079":
                    UpdateTMCL079(s);
                    break;

                case "TMCL080":
                    UpdateTMCL080(s);
                    break;

                case "TMCL081":
                    UpdateTMCL081(s);
                    break;

                case "TMDP029":
                    UpdateTMDP029(s);
                    break;

                case "TMGS207":
                    UpdateTMGS207(s);
                    break;

                case "TMHR001":
                    UpdateTMHR001(s);
                    break;

                case "TMIP016":
                    UpdateTMIP016(s);
                    break;

                case "TMIP025":
                    UpdateTMIP025(s);
                    break;

                case "TMIP042":
                    UpdateTMIP042(s);
                    break;

                case "TMIP043":
                    UpdateTMIP043(s);
                    break;

                case "TMOS003":
                    UpdateTMOS003(s);
                    break;

                case "TMOS008":
                    UpdateTMOS008(s);
                    break;

                case "TMOS009":
                    UpdateTMOS009(s);
                    break;

                case "TMOS019":
                    UpdateTMOS019(s);
                    break;

                case "TMPI001":
                    UpdateTMPI001(s);
                    break;

                case "TMPI008":
                    UpdateTMPI008(s);
                    break;

                case "TMPI010":
                    UpdateTMPI010(s);
                    break;

                case "TMPI032":
                    UpdateTMPI032(s);
                    break;

                case "TMPI033":
                    UpdateTMPI033(s);
                    break;

                case "TMPI034":
                    UpdateTMPI034(s);
                    break;

                case "TMPI035":
                    UpdateTMPI035(s);
                    break;

                case "TMPI047":
                    UpdateTMPI047(s);
                    break;

                case "TMPI056":
                    UpdateTMPI056(s);
                    break;

                case "TMPI057":
                    UpdateTMPI057(s);
                    break;

                case "TMPI082":
                    UpdateTMPI082(s);
                    break;

                case "TMPP019":
                    UpdateTMPP019(s);
                    break;

                case "TMPP021":
                    UpdateTMPP021(s);
                    break;

                case "TMPP022":
                    UpdateTMPP022(s);
                    break;

                case "TMPP023":
                    UpdateTMPP023(s);
                    break;

                case "TMPP025":
                    UpdateTMPP025(s);
                    break;

                case "TMPP029":
                    UpdateTMPP029(s);
                    break;

                case "TMPP030":
                    UpdateTMPP030(s);
                    break;

                case "TMPP032":
                    UpdateTMPP032(s);
                    break;

                case "TMPP035":
                    UpdateTMPP035(s);
                    break;

                case "TMPP037":
                    UpdateTMPP037(s);
                    break;

                case "TMPP038":
                    UpdateTMPP038(s);
                    break;

                case "TMPP040":
                    UpdateTMPP040(s);
                    break;

                case "TMPP044":
                    UpdateTMPP044(s);
                    break;

                case "TMPP047":
                    UpdateTMPP047(s);
                    break;

                case "TMPP070":
                    UpdateTMPP070(s);
                    break;

                case "TMPP073":
                    UpdateTMPP073(s);
                    break;

                case "TMPP100":
                    UpdateTMPP100(s);
                    break;

                case "TMPP103":
                    UpdateTMPP103(s);
                    break;

                case "TMPP105":
                    UpdateTMPP105(s);
                    break;

                case "TMPP107":
                    UpdateTMPP107(s);
                    break;

                case "TMPP111":
                    UpdateTMPP111(s);
                    break;

                case "TMPP128":
                    UpdateTMPP128(s);
                    break;

                case "TMPP129":
                    UpdateTMPP129(s);
                    break;

                case "TMPP143":
                    UpdateTMPP143(s);
                    break;

                case "TMPP407":
                    UpdateTMPP407(s);
                    break;

                case "TMPP450":
                    UpdateTMPP450(s);
                    break;

                case "TMPP453":
                    UpdateTMPP453(s);
                    break;

                case "TMRM006":
                    UpdateTMRM006(s);
                    break;

                case "TMRM035":
                    UpdateTMRM035(s);
                    break;

                case "TMRM086":
                    UpdateTMRM086(s);
                    break;

                case "TMRM177":
                    UpdateTMRM177(s);
                    break;

                case "TMUW001":
                    UpdateTMUW001(s);
                    break;

                case "TMUW002":
                    UpdateTMUW002(s);
                    break;

                case "TOOLTIP_SQL":
                    UpdateTOOLTIP_SQL(s);
                    break;

                case "TPRR027":
                    UpdateTPRR027(s);
                    break;

                case "TPRR028":
                    UpdateTPRR028(s);
                    break;

                case "TPRR029":
                    UpdateTPRR029(s);
                    break;

                case "TPRR043":
                    UpdateTPRR043(s);
                    break;

                case "TPRR044":
                    UpdateTPRR044(s);
                    break;

                case "TPRR046":
                    UpdateTPRR046(s);
                    break;

                case "TPRR068":
                    UpdateTPRR068(s);
                    break;

                case "TPRR083":
                    UpdateTPRR083(s);
                    break;

                case "TPRR085":
                    UpdateTPRR085(s);
                    break;

                case "TPRR100":
                    UpdateTPRR100(s);
                    break;

                case "TPRR180":
                    UpdateTPRR180(s);
                    break;


            }

        }

        /// <summary>
        /// Replaces the local QUOTE_APPLICATN_VERSN_SQL rows with the reply's rows. Every UpdateXxx
        /// method below repeats these steps with its own typed table, adapter and table-name
        /// literal.
        /// </summary>
        private void UpdateQUOTE_APPLICATN_VERSN_SQL(Stream s)
        {
            using (dsLookupTablesTableAdapters.QUOTE_APPLICATN_VERSN_SQLTableAdapter da =
                new dsLookupTablesTableAdapters.QUOTE_APPLICATN_VERSN_SQLTableAdapter())
            {
                // Assigned before GetData and Update, so the adapter works on the same database
                // that DeleteAllRecords empties; that method also reads m_connectionString.
                da.Connection.ConnectionString = m_connectionString;

                // Anything thrown from parsing through Update is passed on by the catch, so
                // MapTableResults' caller learns the table was not replaced. A failure after the
                // delete leaves the table empty until a later sync replaces it.
                try
                {
                dsLookupTables.QUOTE_APPLICATN_VERSN_SQLDataTable dt = new dsLookupTables.QUOTE_APPLICATN_VERSN_SQLDataTable();
                // The typed DataTable carries its own schema, so ReadXml fills columns by the
                // element names it defines. If the XML is not well formed, or a value cannot
                // convert to its column type, ReadXml throws before anything is deleted, so the
                // local table stays as it was.
                dt.ReadXml(s);
                // Example: a reply of 12 rows deletes every local row and then writes those 12. A
                // reply that parses to 0 rows skips this block entirely and keeps the local data.
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("QUOTE_APPLICATN_VERSN_SQL");
                    // Read after the delete, so dataTable reflects the emptied table. Merge then
                    // brings the reply's rows into the adapter's own typed table.
                    dsLookupTables.QUOTE_APPLICATN_VERSN_SQLDataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    // throw without an operand rethrows the same exception object with its
                    // original stack trace.
                    throw;
                }

            }

        }

        /// <summary>
        /// Applies the same replace steps to TABLE_SYNC_SQL: parse the reply, and only when it
        /// holds rows, empty the table through DeleteAllRecords and write the reply's rows through
        /// its adapter.
        /// </summary>
        private void UpdateTABLE_SYNC_SQL(Stream s)
        {
            using (dsLookupTablesTableAdapters.TABLE_SYNC_SQLTableAdapter da =
                new dsLookupTablesTableAdapters.TABLE_SYNC_SQLTableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                    dsLookupTables.TABLE_SYNC_SQLDataTable dt = new dsLookupTables.TABLE_SYNC_SQLDataTable();
                    dt.ReadXml(s);
                    if (dt.Rows.Count > 0)
                    {
                        // The DELETE commits on its own connection before GetData runs. Nothing
                        // joins it to the Update below in one transaction.
                        DeleteAllRecords("TABLE_SYNC_SQL");
                        dsLookupTables.TABLE_SYNC_SQLDataTable dataTable = da.GetData();
                        dataTable.Merge(dt);
                        da.Update(dataTable);
                    }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Routing example: MapTableResults sends a "TMBE001" reply here. A reply parsing to 4 rows
        /// leads to DELETE FROM TMBE001, followed by writing those 4 rows through the TMBE001
        /// adapter.
        /// </summary>
        private void UpdateTMBE001(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMBE001TableAdapter da =
                new dsLookupTablesTableAdapters.TMBE001TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMBE001DataTable dt = new dsLookupTables.TMBE001DataTable();
                // ReadXml starts at the stream's current position. The stream is created fresh for
                // this call, so the whole reply is read from its first byte.
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMBE001");
                    dsLookupTables.TMBE001DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMBE004(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMBE004TableAdapter da =
                new dsLookupTablesTableAdapters.TMBE004TableAdapter())
            {
                // Set before any adapter call. Without it, the adapter would keep its own default
                // connection string, which might not be the database that DeleteAllRecords clears
                // for TMBE004.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMBE004DataTable dt = new dsLookupTables.TMBE004DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMBE004");
                    dsLookupTables.TMBE004DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCA008(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCA008TableAdapter da =
                new dsLookupTablesTableAdapters.TMCA008TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCA008DataTable dt = new dsLookupTables.TMCA008DataTable();
                dt.ReadXml(s);
                // An empty reply, or XML holding no rows for this table, leaves Rows.Count at 0.
                // Nothing is deleted and the local TMCA008 rows stay.
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCA008");
                    dsLookupTables.TMCA008DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCA009(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCA009TableAdapter da =
                new dsLookupTablesTableAdapters.TMCA009TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCA009DataTable dt = new dsLookupTables.TMCA009DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCA009");
                    // dataTable and dt are separate objects: dt holds the parsed reply, while
                    // dataTable comes from the adapter and is the one Update writes back for
                    // TMCA009.
                    dsLookupTables.TMCA009DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// A fresh TMCA055DataTable per call means rows parsed from an earlier reply never carry
        /// into this one. dt holds only what this reply contained.
        /// </summary>
        private void UpdateTMCA055(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCA055TableAdapter da =
                new dsLookupTablesTableAdapters.TMCA055TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCA055DataTable dt = new dsLookupTables.TMCA055DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCA055");
                    dsLookupTables.TMCA055DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL003(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL003TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL003TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL003DataTable dt = new dsLookupTables.TMCL003DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // This literal must name the same table the TMCL003 adapter works on. If only
                    // one of them changed, the delete would empty one table while Update writes
                    // into another.
                    DeleteAllRecords("TMCL003");
                    dsLookupTables.TMCL003DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL005(Stream s)
        {
            // The using block disposes the TMCL005 adapter whether the steps finish normally or
            // the rethrow below sends an exception out.
            using (dsLookupTablesTableAdapters.TMCL005TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL005TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL005DataTable dt = new dsLookupTables.TMCL005DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL005");
                    dsLookupTables.TMCL005DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL011(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL011TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL011TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL011DataTable dt = new dsLookupTables.TMCL011DataTable();
                dt.ReadXml(s);
                // Example: a reply of 30 TMCL011 rows against 25 local rows leaves 30 rows
                // afterwards. The old 25 are removed first rather than updated in place.
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL011");
                    dsLookupTables.TMCL011DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Returns nothing. MapTableResults and its callers learn that TMCL014 was replaced only
        /// because this method finishes without an exception.
        /// </summary>
        private void UpdateTMCL014(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL014TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL014TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL014DataTable dt = new dsLookupTables.TMCL014DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL014");
                    dsLookupTables.TMCL014DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL018(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL018TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL018TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL018DataTable dt = new dsLookupTables.TMCL018DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL018");
                    dsLookupTables.TMCL018DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Update writes row by row on the adapter's connection. If one row fails, the
                    // exception is passed on, and rows written before it stay in TMCL018 because
                    // no transaction wraps them.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL019(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL019TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL019TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL019DataTable dt = new dsLookupTables.TMCL019DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Deleting before GetData means the adapter reads an emptied TMCL019.
                    // dataTable then holds no local rows that the reply's rows could be matched
                    // against.
                    DeleteAllRecords("TMCL019");
                    dsLookupTables.TMCL019DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Full path for TMCL027: Sync or the SyncAsync handler calls MapTableResults, which builds
        /// the stream and calls this method. This method parses, deletes, merges and writes, then
        /// the stream is dropped.
        /// </summary>
        private void UpdateTMCL027(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL027TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL027TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL027DataTable dt = new dsLookupTables.TMCL027DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL027");
                    dsLookupTables.TMCL027DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        private void UpdateTMCL041(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL041TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL041TableAdapter())
            {
                // The adapter gets the string from the shared field at this moment. For a
                // SyncAsync reply, that is the string the completion delegate restored just before
                // routing.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL041DataTable dt = new dsLookupTables.TMCL041DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL041");
                    dsLookupTables.TMCL041DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL042(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL042TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL042TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL042DataTable dt = new dsLookupTables.TMCL042DataTable();
                // ReadXml consumes the stream it is given. Each reply gets its own stream from
                // MapTableResults, so no reading position is left over from another table.
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL042");
                    dsLookupTables.TMCL042DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL043(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL043TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL043TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL043DataTable dt = new dsLookupTables.TMCL043DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // DeleteAllRecords opens and closes its own connection. The TMCL043 adapter is
                    // not involved in the delete, only in the read and write that follow it.
                    DeleteAllRecords("TMCL043");
                    dsLookupTables.TMCL043DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL044(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL044TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL044TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL044DataTable dt = new dsLookupTables.TMCL044DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL044");
                    dsLookupTables.TMCL044DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    // Rethrowing adds no cleanup or rollback. By the time an exception reaches
                    // here, any delete that already ran for TMCL044 stays committed.
                    throw;
                }

            }

        }

        private void UpdateTMCL045(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL045TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL045TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL045DataTable dt = new dsLookupTables.TMCL045DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL045");
                    // GetData comes after DeleteAllRecords on purpose, so the table it loads
                    // reflects the delete and is ready to receive the reply's rows.
                    dsLookupTables.TMCL045DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL051(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL051TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL051TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL051DataTable dt = new dsLookupTables.TMCL051DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL051");
                    dsLookupTables.TMCL051DataTable dataTable = da.GetData();
                    // Merge adds dt's rows into dataTable, matching by primary key when the typed
                    // table defines one. Since dataTable was read from an emptied TMCL051, little
                    // or nothing is there to match.
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL054(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL054TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL054TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMCL054DataTable dt = new dsLookupTables.TMCL054DataTable();
                dt.ReadXml(s);
                // Rows.Count counts what ReadXml placed in dt. Example: a reply with three TMCL054
                // records gives 3 and runs the replace, while a reply with none gives 0 and skips
                // it.
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL054");
                    dsLookupTables.TMCL054DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Only MapTableResults calls this, with the stream built from a reply requested for
        /// "TMCL056". The typed table and adapter here fix which local table is changed.
        /// </summary>
        private void UpdateTMCL056(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL056TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL056TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL056DataTable dt = new dsLookupTables.TMCL056DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL056");
                    dsLookupTables.TMCL056DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL057(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL057TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL057TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL057DataTable dt = new dsLookupTables.TMCL057DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // The delete runs only after parsing succeeded and found rows. Once it runs,
                    // TMCL057 stays empty until the Update below writes the reply's rows.
                    DeleteAllRecords("TMCL057");
                    dsLookupTables.TMCL057DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL059(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL059TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL059TableAdapter())
            {
                // Every adapter call below uses this string. Assigning it inside the using block
                // means the adapter is configured before GetData opens anything.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL059DataTable dt = new dsLookupTables.TMCL059DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL059");
                    dsLookupTables.TMCL059DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL062(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL062TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL062TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL062DataTable dt = new dsLookupTables.TMCL062DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Example: if the service returns 8 TMCL062 rows, the local table is emptied
                    // and then receives exactly those 8. No local-only row survives the replace.
                    DeleteAllRecords("TMCL062");
                    dsLookupTables.TMCL062DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL068(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL068TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL068TableAdapter())
            {
                // Using the same string as DeleteAllRecords keeps the delete and the write on one
                // database file, even though they run on separate connections.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL068DataTable dt = new dsLookupTables.TMCL068DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL068");
                    dsLookupTables.TMCL068DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TMCL079. As everywhere in this class, any exception from parsing,
        /// deleting or writing is passed up to MapTableResults' caller.
        /// </summary>
        private void UpdateTMCL079(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL079TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL079TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL079DataTable dt = new dsLookupTables.TMCL079DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL079");
                    dsLookupTables.TMCL079DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMCL080(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL080TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL080TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL080DataTable dt = new dsLookupTables.TMCL080DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL080");
                    // Fetching the emptied table gives Merge a target that already carries the
                    // adapter's typed columns, so Update writes the reply's values into the
                    // matching columns.
                    dsLookupTables.TMCL080DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// A reply that parses but has zero TMCL081 rows is treated the same as no data: the method
        /// returns normally and the existing rows stay.
        /// </summary>
        private void UpdateTMCL081(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMCL081TableAdapter da =
                new dsLookupTablesTableAdapters.TMCL081TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMCL081DataTable dt = new dsLookupTables.TMCL081DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMCL081");
                    dsLookupTables.TMCL081DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMDP029(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMDP029TableAdapter da =
                new dsLookupTablesTableAdapters.TMDP029TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMDP029DataTable dt = new dsLookupTables.TMDP029DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMDP029");
                    dsLookupTables.TMDP029DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Update is the only step that writes the new rows to TMDP029. It uses the
                    // connection string assigned above, not any connection opened earlier.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Each call builds its own TMGS207DataTable and adapter, so nothing from a previous sync
        /// of this table is reused. Both are local to this call.
        /// </summary>
        private void UpdateTMGS207(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMGS207TableAdapter da =
                new dsLookupTablesTableAdapters.TMGS207TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMGS207DataTable dt = new dsLookupTables.TMGS207DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMGS207");
                    dsLookupTables.TMGS207DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMHR001(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMHR001TableAdapter da =
                new dsLookupTablesTableAdapters.TMHR001TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMHR001DataTable dt = new dsLookupTables.TMHR001DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // TMHR001 is emptied by a plain DELETE FROM TMHR001 on a separate connection.
                    // Whatever rows the table held are gone before the new ones are written.
                    DeleteAllRecords("TMHR001");
                    dsLookupTables.TMHR001DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example trace: Sync("TMIP016", cs) stores cs, tests it, fetches the XML and routes it
        /// here. Parsing 6 rows then deletes TMIP016's rows and writes those 6.
        /// </summary>
        private void UpdateTMIP016(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMIP016TableAdapter da =
                new dsLookupTablesTableAdapters.TMIP016TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMIP016DataTable dt = new dsLookupTables.TMIP016DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMIP016");
                    dsLookupTables.TMIP016DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMIP025(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMIP025TableAdapter da =
                new dsLookupTablesTableAdapters.TMIP025TableAdapter())
            {
                // Set here because DeleteAllRecords and this adapter must agree on the database.
                // Both read m_connectionString, and neither takes the string as a parameter.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMIP025DataTable dt = new dsLookupTables.TMIP025DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMIP025");
                    dsLookupTables.TMIP025DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same steps for TMIP042. The method has no result value and no catch of its own that
        /// handles anything; an exception reaching its catch is rethrown unchanged.
        /// </summary>
        private void UpdateTMIP042(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMIP042TableAdapter da =
                new dsLookupTablesTableAdapters.TMIP042TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMIP042DataTable dt = new dsLookupTables.TMIP042DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMIP042");
                    dsLookupTables.TMIP042DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMIP043(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMIP043TableAdapter da =
                new dsLookupTablesTableAdapters.TMIP043TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMIP043DataTable dt = new dsLookupTables.TMIP043DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Reached only when ReadXml produced at least one TMIP043 row. An empty reply
                    // never causes a delete here.
                    DeleteAllRecords("TMIP043");
                    dsLookupTables.TMIP043DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMOS003(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMOS003TableAdapter da =
                new dsLookupTablesTableAdapters.TMOS003TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                // Unlike its neighbours, this method disposes the parsed TMOS003DataTable when the
                // block ends. Merge has already copied its rows into dataTable, so nothing is
                // needed from dt afterwards.
                using (dsLookupTables.TMOS003DataTable dt = new dsLookupTables.TMOS003DataTable())
                {
                    dt.ReadXml(s);
                    if (dt.Rows.Count > 0)
                    {
                        DeleteAllRecords("TMOS003");
                        dsLookupTables.TMOS003DataTable dataTable = da.GetData();
                        dataTable.Merge(dt);
                        da.Update(dataTable);
                    }
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMOS008(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMOS008TableAdapter da =
                new dsLookupTablesTableAdapters.TMOS008TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMOS008DataTable dt = new dsLookupTables.TMOS008DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMOS008");
                    dsLookupTables.TMOS008DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Update sends dataTable's rows through the TMOS008 adapter's commands. A
                    // failure there is passed on after the delete has already taken effect.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// The stream passed in is read once here and not used again. Calling this method a second
        /// time with the same stream would start from its end.
        /// </summary>
        private void UpdateTMOS009(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMOS009TableAdapter da =
                new dsLookupTablesTableAdapters.TMOS009TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMOS009DataTable dt = new dsLookupTables.TMOS009DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMOS009");
                    dsLookupTables.TMOS009DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMOS019(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMOS019TableAdapter da =
                new dsLookupTablesTableAdapters.TMOS019TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMOS019DataTable dt = new dsLookupTables.TMOS019DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // The delete and the write run on separate connections, one after the other. A
                    // reader of TMOS019 in between would see the table empty.
                    DeleteAllRecords("TMOS019");
                    dsLookupTables.TMOS019DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TMPI001. The table-name literal, typed table and adapter must all
        /// refer to TMPI001 for the switch entry in MapTableResults to stay correct.
        /// </summary>
        private void UpdateTMPI001(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI001TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI001TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI001DataTable dt = new dsLookupTables.TMPI001DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI001");
                    dsLookupTables.TMPI001DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI008(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI008TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI008TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                // dt is created empty and filled only by ReadXml. Its row count decides on its own
                // whether TMPI008 is replaced or left alone.
                dsLookupTables.TMPI008DataTable dt = new dsLookupTables.TMPI008DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI008");
                    dsLookupTables.TMPI008DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI010(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI010TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI010TableAdapter())
            {
                // The adapter reads this string when it opens its connection, so it must be
                // assigned before GetData below.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI010DataTable dt = new dsLookupTables.TMPI010DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI010");
                    dsLookupTables.TMPI010DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: a 0-row reply for TMPI032 from a service that has no data for it changes
        /// nothing locally. Only a reply with rows clears and reloads the table.
        /// </summary>
        private void UpdateTMPI032(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI032TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI032TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI032DataTable dt = new dsLookupTables.TMPI032DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI032");
                    dsLookupTables.TMPI032DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI033(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI033TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI033TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI033DataTable dt = new dsLookupTables.TMPI033DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI033");
                    dsLookupTables.TMPI033DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Update writes back what Merge placed in dataTable. Without the Merge,
                    // dataTable would hold only what GetData read from the emptied table.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI034(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI034TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI034TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI034DataTable dt = new dsLookupTables.TMPI034DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // The DELETE for TMPI034 commits at once, because DeleteAllRecords opens no
                    // transaction. A later failure cannot bring the old rows back.
                    DeleteAllRecords("TMPI034");
                    dsLookupTables.TMPI034DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TMPI035. The using block ends the adapter's lifetime when the method
        /// returns or rethrows.
        /// </summary>
        private void UpdateTMPI035(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI035TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI035TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI035DataTable dt = new dsLookupTables.TMPI035DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI035");
                    dsLookupTables.TMPI035DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// One call replaces the whole TMPI047 table; this class never updates single rows. The
        /// reply must therefore contain every row the table should hold afterwards.
        /// </summary>
        private void UpdateTMPI047(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI047TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI047TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI047DataTable dt = new dsLookupTables.TMPI047DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI047");
                    dsLookupTables.TMPI047DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI056(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI056TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI056TableAdapter())
            {
                // The assignment goes through the adapter's Connection property, so GetData and
                // Update both run on this database.
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI056DataTable dt = new dsLookupTables.TMPI056DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI056");
                    dsLookupTables.TMPI056DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPI057(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI057TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI057TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI057DataTable dt = new dsLookupTables.TMPI057DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Runs after ReadXml has succeeded with rows, and before the adapter reads.
                    // That order lets GetData return the emptied TMPI057 table for Merge to fill.
                    DeleteAllRecords("TMPI057");
                    dsLookupTables.TMPI057DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Routing example: a "TMPI082" reply of 2 rows ends here, runs DELETE FROM TMPI082 and
        /// then writes those 2 rows.
        /// </summary>
        private void UpdateTMPI082(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPI082TableAdapter da =
                new dsLookupTablesTableAdapters.TMPI082TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPI082DataTable dt = new dsLookupTables.TMPI082DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPI082");
                    dsLookupTables.TMPI082DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TMPP019. Exceptions from ReadXml leave the table untouched;
        /// exceptions after DeleteAllRecords leave it emptied or partly written.
        /// </summary>
        private void UpdateTMPP019(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP019TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP019TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP019DataTable dt = new dsLookupTables.TMPP019DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP019");
                    dsLookupTables.TMPP019DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP021(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP021TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP021TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP021DataTable dt = new dsLookupTables.TMPP021DataTable();
                // Reads the entire stream built from the reply string. Elements are mapped to the
                // columns defined by TMPP021DataTable.
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP021");
                    dsLookupTables.TMPP021DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        private void UpdateTMPP022(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP022TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP022TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP022DataTable dt = new dsLookupTables.TMPP022DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP022");
                    // Loaded after the delete, so the table it returns reflects the emptied
                    // TMPP022 and is the target for the reply's rows.
                    dsLookupTables.TMPP022DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Only MapTableResults calls this, after matching the exact name "TMPP023". A differently
        /// cased name never reaches here.
        /// </summary>
        private void UpdateTMPP023(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP023TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP023TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP023DataTable dt = new dsLookupTables.TMPP023DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP023");
                    dsLookupTables.TMPP023DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP025(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP025TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP025TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP025DataTable dt = new dsLookupTables.TMPP025DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP025");
                    dsLookupTables.TMPP025DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Example: a reply of 15 rows for TMPP025 leads to one DELETE, then Update
                    // writes the 15 merged rows through the adapter.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TMPP029. A null stream cannot arrive here, because MapTableResults always
        /// builds one from the reply bytes.
        /// </summary>
        private void UpdateTMPP029(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP029TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP029TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP029DataTable dt = new dsLookupTables.TMPP029DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP029");
                    dsLookupTables.TMPP029DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP030(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP030TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP030TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP030DataTable dt = new dsLookupTables.TMPP030DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // TMPP030 is cleared with one statement on a short-lived connection. The
                    // adapter's connection is not open during the delete.
                    DeleteAllRecords("TMPP030");
                    dsLookupTables.TMPP030DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// The replace is all-or-nothing only at the parse step. Once DeleteAllRecords runs, a
        /// later failure leaves TMPP032 without its old rows.
        /// </summary>
        private void UpdateTMPP032(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP032TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP032TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP032DataTable dt = new dsLookupTables.TMPP032DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP032");
                    dsLookupTables.TMPP032DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP035(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP035TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP035TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP035DataTable dt = new dsLookupTables.TMPP035DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP035");
                    dsLookupTables.TMPP035DataTable dataTable = da.GetData();
                    // Merge moves the reply's rows from dt into dataTable. Update then writes
                    // dataTable through the TMPP035 adapter.
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TMPP037. dt and dataTable are both typed TMPP037 tables, so Merge can map
        /// columns between them by name.
        /// </summary>
        private void UpdateTMPP037(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP037TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP037TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP037DataTable dt = new dsLookupTables.TMPP037DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP037");
                    dsLookupTables.TMPP037DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP038(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP038TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP038TableAdapter())
            {
                // Set first in the using block, before try, so even a failing ReadXml leaves the
                // adapter configured; it is simply not used in that case.
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMPP038DataTable dt = new dsLookupTables.TMPP038DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP038");
                    dsLookupTables.TMPP038DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: a reply for TMPP040 that is well formed but holds no rows returns normally. The
        /// existing table is kept and nothing is written.
        /// </summary>
        private void UpdateTMPP040(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP040TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP040TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP040DataTable dt = new dsLookupTables.TMPP040DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP040");
                    dsLookupTables.TMPP040DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP044(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP044TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP044TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP044DataTable dt = new dsLookupTables.TMPP044DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Emptying TMPP044 before the adapter reads it keeps the old rows from mixing
                    // with the reply's rows in dataTable.
                    DeleteAllRecords("TMPP044");
                    dsLookupTables.TMPP044DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same replace steps for TMPP047. MapTableResults routes here only for the exact key
        /// "TMPP047".
        /// </summary>
        private void UpdateTMPP047(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP047TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP047TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP047DataTable dt = new dsLookupTables.TMPP047DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP047");
                    dsLookupTables.TMPP047DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP070(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP070TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP070TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP070DataTable dt = new dsLookupTables.TMPP070DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP070");
                    dsLookupTables.TMPP070DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Writes dataTable through the TMPP070 adapter. Any exception here reaches the
                    // catch below and is rethrown to MapTableResults' caller.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// One replace of TMPP073 per call, with no return value. Callers see success as a normal
        /// return and failure as an exception.
        /// </summary>
        private void UpdateTMPP073(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP073TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP073TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP073DataTable dt = new dsLookupTables.TMPP073DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP073");
                    dsLookupTables.TMPP073DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP100(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP100TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP100TableAdapter())
            {
                // The adapter takes the shared string at this point. DeleteAllRecords reads the
                // same field a few steps later, so both work on one database.
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMPP100DataTable dt = new dsLookupTables.TMPP100DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP100");
                    dsLookupTables.TMPP100DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP103(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP103TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP103TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP103DataTable dt = new dsLookupTables.TMPP103DataTable();
                // Parses the reply into TMPP103DataTable. A malformed reply throws here, and the
                // rethrow passes the exception up before any delete happens.
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP103");
                    dsLookupTables.TMPP103DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: Sync("TMPP105", cs) with a 9-row reply ends here, replaces the local rows with
        /// those 9, and returns normally.
        /// </summary>
        private void UpdateTMPP105(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP105TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP105TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP105DataTable dt = new dsLookupTables.TMPP105DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP105");
                    dsLookupTables.TMPP105DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP107(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP107TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP107TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP107DataTable dt = new dsLookupTables.TMPP107DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // The DELETE removes every TMPP107 row with no WHERE clause. The new rows come
                    // only from the reply merged below.
                    DeleteAllRecords("TMPP107");
                    dsLookupTables.TMPP107DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TMPP111. Nothing persists between calls except the data written to the
        /// database.
        /// </summary>
        private void UpdateTMPP111(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP111TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP111TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP111DataTable dt = new dsLookupTables.TMPP111DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP111");
                    dsLookupTables.TMPP111DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP128(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP128TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP128TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP128DataTable dt = new dsLookupTables.TMPP128DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP128");
                    // Called after the delete so dataTable reflects the cleared TMPP128. The
                    // reply's rows are then merged into it.
                    dsLookupTables.TMPP128DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// A reply with at least one row always clears TMPP129 first. Partial replies therefore
        /// replace the whole table rather than adding to it.
        /// </summary>
        private void UpdateTMPP129(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP129TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP129TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP129DataTable dt = new dsLookupTables.TMPP129DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP129");
                    dsLookupTables.TMPP129DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP143(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP143TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP143TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP143DataTable dt = new dsLookupTables.TMPP143DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Literal and case label in MapTableResults both read "TMPP143". Keeping them
                    // identical is what ties the reply to this table.
                    DeleteAllRecords("TMPP143");
                    dsLookupTables.TMPP143DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TMPP407. The adapter is disposed by the using block on both
        /// normal and exceptional exits.
        /// </summary>
        private void UpdateTMPP407(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP407TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP407TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP407DataTable dt = new dsLookupTables.TMPP407DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP407");
                    dsLookupTables.TMPP407DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMPP450(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP450TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP450TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP450DataTable dt = new dsLookupTables.TMPP450DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP450");
                    dsLookupTables.TMPP450DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Update persists the merged rows for TMPP450. Rows are written through the
                    // adapter's own commands, not through DeleteAllRecords' connection.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: a reply of 1 row for TMPP453 still clears the whole table, then writes that
        /// single row.
        /// </summary>
        private void UpdateTMPP453(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMPP453TableAdapter da =
                new dsLookupTablesTableAdapters.TMPP453TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMPP453DataTable dt = new dsLookupTables.TMPP453DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMPP453");
                    dsLookupTables.TMPP453DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMRM006(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMRM006TableAdapter da =
                new dsLookupTablesTableAdapters.TMRM006TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMRM006DataTable dt = new dsLookupTables.TMRM006DataTable();
                dt.ReadXml(s);
                // Zero parsed rows means the TMRM006 table is left exactly as it was. The caller
                // is not told that nothing changed.
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMRM006");
                    dsLookupTables.TMRM006DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMRM035(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMRM035TableAdapter da =
                new dsLookupTablesTableAdapters.TMRM035TableAdapter())
            {
                // Assigned before try, so the adapter is configured before ReadXml. The adapter is
                // only used once parsing has succeeded with rows.
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMRM035DataTable dt = new dsLookupTables.TMRM035DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMRM035");
                    dsLookupTables.TMRM035DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TMRM086. As with the other tables, success is only the absence of an
        /// exception.
        /// </summary>
        private void UpdateTMRM086(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMRM086TableAdapter da =
                new dsLookupTablesTableAdapters.TMRM086TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMRM086DataTable dt = new dsLookupTables.TMRM086DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMRM086");
                    dsLookupTables.TMRM086DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMRM177(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMRM177TableAdapter da =
                new dsLookupTablesTableAdapters.TMRM177TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMRM177DataTable dt = new dsLookupTables.TMRM177DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Clears TMRM177 on its own connection and commits. If the adapter's GetData
                    // or Update then fails, the table stays emptied or partly written.
                    DeleteAllRecords("TMRM177");
                    dsLookupTables.TMRM177DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TMUW001. The new TMUW001DataTable starts empty, so only the
        /// reply's rows are merged.
        /// </summary>
        private void UpdateTMUW001(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMUW001TableAdapter da =
                new dsLookupTablesTableAdapters.TMUW001TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                try
                {
                dsLookupTables.TMUW001DataTable dt = new dsLookupTables.TMUW001DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMUW001");
                    dsLookupTables.TMUW001DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTMUW002(Stream s)
        {
            using (dsLookupTablesTableAdapters.TMUW002TableAdapter da =
                new dsLookupTablesTableAdapters.TMUW002TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TMUW002DataTable dt = new dsLookupTables.TMUW002DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TMUW002");
                    dsLookupTables.TMUW002DataTable dataTable = da.GetData();
                    // Merging into the freshly read table gives Update the adapter's own typed
                    // rows for TMUW002.
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Handles the "TOOLTIP_SQL" case from MapTableResults with the same parse, delete, merge
        /// and write steps as every other table.
        /// </summary>
        private void UpdateTOOLTIP_SQL(Stream s)
        {
            using (dsLookupTablesTableAdapters.TOOLTIP_SQLTableAdapter da =
                new dsLookupTablesTableAdapters.TOOLTIP_SQLTableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TOOLTIP_SQLDataTable dt = new dsLookupTables.TOOLTIP_SQLDataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TOOLTIP_SQL");
                    dsLookupTables.TOOLTIP_SQLDataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTPRR027(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR027TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR027TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR027DataTable dt = new dsLookupTables.TPRR027DataTable();
                // Reads the reply for TPRR027 from the beginning of its new stream. The stream is
                // not reused after this method.
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR027");
                    dsLookupTables.TPRR027DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: a 20-row reply for TPRR028 removes all local rows, then writes those 20 through
        /// the adapter.
        /// </summary>
        private void UpdateTPRR028(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR028TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR028TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR028DataTable dt = new dsLookupTables.TPRR028DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR028");
                    dsLookupTables.TPRR028DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTPRR029(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR029TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR029TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR029DataTable dt = new dsLookupTables.TPRR029DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Runs only when dt has rows. An empty TPRR029 reply never triggers the
                    // delete.
                    DeleteAllRecords("TPRR029");
                    dsLookupTables.TPRR029DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same steps for TPRR043. The table-name literal here must stay in step with the case
        /// label in MapTableResults.
        /// </summary>
        private void UpdateTPRR043(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR043TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR043TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR043DataTable dt = new dsLookupTables.TPRR043DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR043");
                    dsLookupTables.TPRR043DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTPRR044(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR044TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR044TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;
                // Any exception from the statements inside this try block is rethrown unchanged by
                // the catch, including one from DeleteAllRecords for TPRR044.
                try
                {
                dsLookupTables.TPRR044DataTable dt = new dsLookupTables.TPRR044DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR044");
                    dsLookupTables.TPRR044DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Replaces TPRR046 as a whole. Rows that exist locally but are missing from the reply are
        /// removed, as long as the reply has at least one row.
        /// </summary>
        private void UpdateTPRR046(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR046TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR046TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR046DataTable dt = new dsLookupTables.TPRR046DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR046");
                    dsLookupTables.TPRR046DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        private void UpdateTPRR068(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR068TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR068TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR068DataTable dt = new dsLookupTables.TPRR068DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR068");
                    dsLookupTables.TPRR068DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    // Writes the merged rows into TPRR068 on the connection set above.
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Same replace steps for TPRR083. Each call creates its own DataTable and adapter, and
        /// disposes the adapter on exit.
        /// </summary>
        private void UpdateTPRR083(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR083TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR083TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR083DataTable dt = new dsLookupTables.TPRR083DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR083");
                    dsLookupTables.TPRR083DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        private void UpdateTPRR085(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR085TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR085TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR085DataTable dt = new dsLookupTables.TPRR085DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // DELETE FROM TPRR085 runs after parsing succeeded. Its effect is permanent
                    // once the statement completes.
                    DeleteAllRecords("TPRR085");
                    dsLookupTables.TPRR085DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Example: a TPRR100 reply parsing to 0 rows returns at once with the table kept; one
        /// parsing to 7 rows leaves exactly those 7.
        /// </summary>
        private void UpdateTPRR100(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR100TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR100TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR100DataTable dt = new dsLookupTables.TPRR100DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    DeleteAllRecords("TPRR100");
                    dsLookupTables.TPRR100DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }
            }
        }

        private void UpdateTPRR180(Stream s)
        {
            using (dsLookupTablesTableAdapters.TPRR180TableAdapter da =
                new dsLookupTablesTableAdapters.TPRR180TableAdapter())
            {
                da.Connection.ConnectionString = m_connectionString;

                try
                {
                dsLookupTables.TPRR180DataTable dt = new dsLookupTables.TPRR180DataTable();
                dt.ReadXml(s);
                if (dt.Rows.Count > 0)
                {
                    // Last routed table in MapTableResults' switch. The DELETE and the adapter
                    // both target TPRR180, on the database in m_connectionString.
                    DeleteAllRecords("TPRR180");
                    dsLookupTables.TPRR180DataTable dataTable = da.GetData();
                    dataTable.Merge(dt);
                    da.Update(dataTable);
                }
                }
                catch
                {
                    throw;
                }

            }

        }

        /// <summary>
        /// Empties a whole table with one unconditional DELETE on a connection of its own. The name
        /// is joined into the SQL text, so it must be a plain table name; every call in this class
        /// passes a literal. For example, "TPRR180" gives DELETE FROM TPRR180.
        /// </summary>
        private void DeleteAllRecords(string tableName)
        {
            using (SqlCeConnection connection = new SqlCeConnection(m_connectionString))
            {
                // If Open or the DELETE throws, the exception leaves this method. The calling
                // UpdateXxx catch passes it on and skips GetData, Merge and Update for that table.
                connection.Open();
                // No WHERE clause: every row is removed. No transaction is opened, so the
                // statement commits as soon as it completes.
                SqlCeCommand cmd = new SqlCeCommand("DELETE FROM " + tableName, connection);
                cmd.ExecuteNonQuery();
                // Closes before the using block's Dispose, which also closes the connection. On an
                // exception, Dispose alone releases it.
                connection.Close();
            }
        }

    }

}
