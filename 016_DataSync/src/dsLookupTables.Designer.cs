// The typed DataSet of the local lookup database and its table adapters, in their plainest form:
// one typed table and one adapter per lookup table that Syncronize refreshes, with the columns of
// that table in the lookup database (006_DalroRelIO/Db/schema.sql).
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace DataSync
{
    public partial class dsLookupTables : DataSet
    {
        /// <summary>A lookup table named after its database table, with its columns.</summary>
        public class LookupDataTable : DataTable
        {
            protected LookupDataTable(string tableName, params string[] columns) : base(tableName)
            {
                foreach (string column in columns)
                    Columns.Add(column);
            }
        }
        public class QUOTE_APPLICATN_VERSN_SQLDataTable : LookupDataTable { public QUOTE_APPLICATN_VERSN_SQLDataTable() : base("QUOTE_APPLICATN_VERSN_SQL", "VersionNb", "StartDate", "EndDate", "GracePeriod") { } }
        public class TABLE_SYNC_SQLDataTable : LookupDataTable { public TABLE_SYNC_SQLDataTable() : base("TABLE_SYNC_SQL") { } }
        public class TMBE001DataTable : LookupDataTable { public TMBE001DataTable() : base("TMBE001") { } }
        public class TMBE004DataTable : LookupDataTable { public TMBE004DataTable() : base("TMBE004") { } }
        public class TMCA008DataTable : LookupDataTable { public TMCA008DataTable() : base("TMCA008") { } }
        public class TMCA009DataTable : LookupDataTable { public TMCA009DataTable() : base("TMCA009") { } }
        public class TMCA055DataTable : LookupDataTable { public TMCA055DataTable() : base("TMCA055") { } }
        public class TMCL003DataTable : LookupDataTable { public TMCL003DataTable() : base("TMCL003") { } }
        public class TMCL005DataTable : LookupDataTable { public TMCL005DataTable() : base("TMCL005") { } }
        public class TMCL011DataTable : LookupDataTable { public TMCL011DataTable() : base("TMCL011") { } }
        public class TMCL014DataTable : LookupDataTable { public TMCL014DataTable() : base("TMCL014") { } }
        public class TMCL018DataTable : LookupDataTable { public TMCL018DataTable() : base("TMCL018") { } }
        public class TMCL019DataTable : LookupDataTable { public TMCL019DataTable() : base("TMCL019") { } }
        public class TMCL027DataTable : LookupDataTable { public TMCL027DataTable() : base("TMCL027") { } }
        public class TMCL041DataTable : LookupDataTable { public TMCL041DataTable() : base("TMCL041") { } }
        public class TMCL042DataTable : LookupDataTable { public TMCL042DataTable() : base("TMCL042") { } }
        public class TMCL043DataTable : LookupDataTable { public TMCL043DataTable() : base("TMCL043") { } }
        public class TMCL044DataTable : LookupDataTable { public TMCL044DataTable() : base("TMCL044") { } }
        public class TMCL045DataTable : LookupDataTable { public TMCL045DataTable() : base("TMCL045") { } }
        public class TMCL051DataTable : LookupDataTable { public TMCL051DataTable() : base("TMCL051") { } }
        public class TMCL054DataTable : LookupDataTable { public TMCL054DataTable() : base("TMCL054") { } }
        public class TMCL056DataTable : LookupDataTable { public TMCL056DataTable() : base("TMCL056") { } }
        public class TMCL057DataTable : LookupDataTable { public TMCL057DataTable() : base("TMCL057") { } }
        public class TMCL059DataTable : LookupDataTable { public TMCL059DataTable() : base("TMCL059") { } }
        public class TMCL062DataTable : LookupDataTable { public TMCL062DataTable() : base("TMCL062") { } }
        public class TMCL068DataTable : LookupDataTable { public TMCL068DataTable() : base("TMCL068") { } }
        public class TMCL079DataTable : LookupDataTable { public TMCL079DataTable() : base("TMCL079") { } }
        public class TMCL080DataTable : LookupDataTable { public TMCL080DataTable() : base("TMCL080") { } }
        public class TMCL081DataTable : LookupDataTable { public TMCL081DataTable() : base("TMCL081") { } }
        public class TMDP029DataTable : LookupDataTable { public TMDP029DataTable() : base("TMDP029") { } }
        public class TMGS207DataTable : LookupDataTable { public TMGS207DataTable() : base("TMGS207") { } }
        public class TMHR001DataTable : LookupDataTable { public TMHR001DataTable() : base("TMHR001") { } }
        public class TMIP016DataTable : LookupDataTable { public TMIP016DataTable() : base("TMIP016") { } }
        public class TMIP025DataTable : LookupDataTable { public TMIP025DataTable() : base("TMIP025") { } }
        public class TMIP042DataTable : LookupDataTable { public TMIP042DataTable() : base("TMIP042") { } }
        public class TMIP043DataTable : LookupDataTable { public TMIP043DataTable() : base("TMIP043") { } }
        public class TMOS003DataTable : LookupDataTable { public TMOS003DataTable() : base("TMOS003") { } }
        public class TMOS008DataTable : LookupDataTable { public TMOS008DataTable() : base("TMOS008") { } }
        public class TMOS009DataTable : LookupDataTable { public TMOS009DataTable() : base("TMOS009") { } }
        public class TMOS019DataTable : LookupDataTable { public TMOS019DataTable() : base("TMOS019") { } }
        public class TMPI001DataTable : LookupDataTable { public TMPI001DataTable() : base("TMPI001") { } }
        public class TMPI008DataTable : LookupDataTable { public TMPI008DataTable() : base("TMPI008") { } }
        public class TMPI010DataTable : LookupDataTable { public TMPI010DataTable() : base("TMPI010") { } }
        public class TMPI032DataTable : LookupDataTable { public TMPI032DataTable() : base("TMPI032") { } }
        public class TMPI033DataTable : LookupDataTable { public TMPI033DataTable() : base("TMPI033") { } }
        public class TMPI034DataTable : LookupDataTable { public TMPI034DataTable() : base("TMPI034") { } }
        public class TMPI035DataTable : LookupDataTable { public TMPI035DataTable() : base("TMPI035") { } }
        public class TMPI047DataTable : LookupDataTable { public TMPI047DataTable() : base("TMPI047") { } }
        public class TMPI056DataTable : LookupDataTable { public TMPI056DataTable() : base("TMPI056") { } }
        public class TMPI057DataTable : LookupDataTable { public TMPI057DataTable() : base("TMPI057") { } }
        public class TMPI082DataTable : LookupDataTable { public TMPI082DataTable() : base("TMPI082") { } }
        public class TMPP019DataTable : LookupDataTable { public TMPP019DataTable() : base("TMPP019") { } }
        public class TMPP021DataTable : LookupDataTable { public TMPP021DataTable() : base("TMPP021") { } }
        public class TMPP022DataTable : LookupDataTable { public TMPP022DataTable() : base("TMPP022") { } }
        public class TMPP023DataTable : LookupDataTable { public TMPP023DataTable() : base("TMPP023") { } }
        public class TMPP025DataTable : LookupDataTable { public TMPP025DataTable() : base("TMPP025") { } }
        public class TMPP029DataTable : LookupDataTable { public TMPP029DataTable() : base("TMPP029") { } }
        public class TMPP030DataTable : LookupDataTable { public TMPP030DataTable() : base("TMPP030") { } }
        public class TMPP032DataTable : LookupDataTable { public TMPP032DataTable() : base("TMPP032") { } }
        public class TMPP035DataTable : LookupDataTable { public TMPP035DataTable() : base("TMPP035") { } }
        public class TMPP037DataTable : LookupDataTable { public TMPP037DataTable() : base("TMPP037") { } }
        public class TMPP038DataTable : LookupDataTable { public TMPP038DataTable() : base("TMPP038") { } }
        public class TMPP040DataTable : LookupDataTable { public TMPP040DataTable() : base("TMPP040") { } }
        public class TMPP044DataTable : LookupDataTable { public TMPP044DataTable() : base("TMPP044") { } }
        public class TMPP047DataTable : LookupDataTable { public TMPP047DataTable() : base("TMPP047") { } }
        public class TMPP070DataTable : LookupDataTable { public TMPP070DataTable() : base("TMPP070") { } }
        public class TMPP073DataTable : LookupDataTable { public TMPP073DataTable() : base("TMPP073") { } }
        public class TMPP100DataTable : LookupDataTable { public TMPP100DataTable() : base("TMPP100") { } }
        public class TMPP103DataTable : LookupDataTable { public TMPP103DataTable() : base("TMPP103") { } }
        public class TMPP105DataTable : LookupDataTable { public TMPP105DataTable() : base("TMPP105") { } }
        public class TMPP107DataTable : LookupDataTable { public TMPP107DataTable() : base("TMPP107") { } }
        public class TMPP111DataTable : LookupDataTable { public TMPP111DataTable() : base("TMPP111") { } }
        public class TMPP128DataTable : LookupDataTable { public TMPP128DataTable() : base("TMPP128") { } }
        public class TMPP129DataTable : LookupDataTable { public TMPP129DataTable() : base("TMPP129") { } }
        public class TMPP143DataTable : LookupDataTable { public TMPP143DataTable() : base("TMPP143") { } }
        public class TMPP407DataTable : LookupDataTable { public TMPP407DataTable() : base("TMPP407") { } }
        public class TMPP450DataTable : LookupDataTable { public TMPP450DataTable() : base("TMPP450") { } }
        public class TMPP453DataTable : LookupDataTable { public TMPP453DataTable() : base("TMPP453") { } }
        public class TMRM006DataTable : LookupDataTable { public TMRM006DataTable() : base("TMRM006") { } }
        public class TMRM035DataTable : LookupDataTable { public TMRM035DataTable() : base("TMRM035") { } }
        public class TMRM086DataTable : LookupDataTable { public TMRM086DataTable() : base("TMRM086") { } }
        public class TMRM177DataTable : LookupDataTable { public TMRM177DataTable() : base("TMRM177") { } }
        public class TMUW001DataTable : LookupDataTable { public TMUW001DataTable() : base("TMUW001") { } }
        public class TMUW002DataTable : LookupDataTable { public TMUW002DataTable() : base("TMUW002") { } }
        public class TOOLTIP_SQLDataTable : LookupDataTable { public TOOLTIP_SQLDataTable() : base("TOOLTIP_SQL", "Number", "Description") { } }
        public class TPRR027DataTable : LookupDataTable { public TPRR027DataTable() : base("TPRR027") { } }
        public class TPRR028DataTable : LookupDataTable { public TPRR028DataTable() : base("TPRR028") { } }
        public class TPRR029DataTable : LookupDataTable { public TPRR029DataTable() : base("TPRR029") { } }
        public class TPRR043DataTable : LookupDataTable { public TPRR043DataTable() : base("TPRR043") { } }
        public class TPRR044DataTable : LookupDataTable { public TPRR044DataTable() : base("TPRR044") { } }
        public class TPRR046DataTable : LookupDataTable { public TPRR046DataTable() : base("TPRR046") { } }
        public class TPRR068DataTable : LookupDataTable { public TPRR068DataTable() : base("TPRR068") { } }
        public class TPRR083DataTable : LookupDataTable { public TPRR083DataTable() : base("TPRR083") { } }
        public class TPRR085DataTable : LookupDataTable { public TPRR085DataTable() : base("TPRR085") { } }
        public class TPRR100DataTable : LookupDataTable { public TPRR100DataTable() : base("TPRR100") { } }
        public class TPRR180DataTable : LookupDataTable { public TPRR180DataTable() : base("TPRR180") { } }
    }
}

namespace DataSync.dsLookupTablesTableAdapters
{
    /// <summary>Reads and writes one lookup table through the connection the caller points at the local database.</summary>
    public class LookupTableAdapter<T> : Component where T : DataTable, new()
    {
        private readonly SqlCeConnection m_connection = new SqlCeConnection();

        public SqlCeConnection Connection { get { return m_connection; } }

        public T GetData()
        {
            T table = new T();
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT * FROM " + table.TableName, m_connection))
                adapter.Fill(table);
            return table;
        }

        public int Update(T dataTable)
        {
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT * FROM " + dataTable.TableName, m_connection))
                return adapter.Update(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_connection.Dispose();
            base.Dispose(disposing);
        }
    }

    public class QUOTE_APPLICATN_VERSN_SQLTableAdapter : LookupTableAdapter<dsLookupTables.QUOTE_APPLICATN_VERSN_SQLDataTable> { }
    public class TABLE_SYNC_SQLTableAdapter : LookupTableAdapter<dsLookupTables.TABLE_SYNC_SQLDataTable> { }
    public class TMBE001TableAdapter : LookupTableAdapter<dsLookupTables.TMBE001DataTable> { }
    public class TMBE004TableAdapter : LookupTableAdapter<dsLookupTables.TMBE004DataTable> { }
    public class TMCA008TableAdapter : LookupTableAdapter<dsLookupTables.TMCA008DataTable> { }
    public class TMCA009TableAdapter : LookupTableAdapter<dsLookupTables.TMCA009DataTable> { }
    public class TMCA055TableAdapter : LookupTableAdapter<dsLookupTables.TMCA055DataTable> { }
    public class TMCL003TableAdapter : LookupTableAdapter<dsLookupTables.TMCL003DataTable> { }
    public class TMCL005TableAdapter : LookupTableAdapter<dsLookupTables.TMCL005DataTable> { }
    public class TMCL011TableAdapter : LookupTableAdapter<dsLookupTables.TMCL011DataTable> { }
    public class TMCL014TableAdapter : LookupTableAdapter<dsLookupTables.TMCL014DataTable> { }
    public class TMCL018TableAdapter : LookupTableAdapter<dsLookupTables.TMCL018DataTable> { }
    public class TMCL019TableAdapter : LookupTableAdapter<dsLookupTables.TMCL019DataTable> { }
    public class TMCL027TableAdapter : LookupTableAdapter<dsLookupTables.TMCL027DataTable> { }
    public class TMCL041TableAdapter : LookupTableAdapter<dsLookupTables.TMCL041DataTable> { }
    public class TMCL042TableAdapter : LookupTableAdapter<dsLookupTables.TMCL042DataTable> { }
    public class TMCL043TableAdapter : LookupTableAdapter<dsLookupTables.TMCL043DataTable> { }
    public class TMCL044TableAdapter : LookupTableAdapter<dsLookupTables.TMCL044DataTable> { }
    public class TMCL045TableAdapter : LookupTableAdapter<dsLookupTables.TMCL045DataTable> { }
    public class TMCL051TableAdapter : LookupTableAdapter<dsLookupTables.TMCL051DataTable> { }
    public class TMCL054TableAdapter : LookupTableAdapter<dsLookupTables.TMCL054DataTable> { }
    public class TMCL056TableAdapter : LookupTableAdapter<dsLookupTables.TMCL056DataTable> { }
    public class TMCL057TableAdapter : LookupTableAdapter<dsLookupTables.TMCL057DataTable> { }
    public class TMCL059TableAdapter : LookupTableAdapter<dsLookupTables.TMCL059DataTable> { }
    public class TMCL062TableAdapter : LookupTableAdapter<dsLookupTables.TMCL062DataTable> { }
    public class TMCL068TableAdapter : LookupTableAdapter<dsLookupTables.TMCL068DataTable> { }
    public class TMCL079TableAdapter : LookupTableAdapter<dsLookupTables.TMCL079DataTable> { }
    public class TMCL080TableAdapter : LookupTableAdapter<dsLookupTables.TMCL080DataTable> { }
    public class TMCL081TableAdapter : LookupTableAdapter<dsLookupTables.TMCL081DataTable> { }
    public class TMDP029TableAdapter : LookupTableAdapter<dsLookupTables.TMDP029DataTable> { }
    public class TMGS207TableAdapter : LookupTableAdapter<dsLookupTables.TMGS207DataTable> { }
    public class TMHR001TableAdapter : LookupTableAdapter<dsLookupTables.TMHR001DataTable> { }
    public class TMIP016TableAdapter : LookupTableAdapter<dsLookupTables.TMIP016DataTable> { }
    public class TMIP025TableAdapter : LookupTableAdapter<dsLookupTables.TMIP025DataTable> { }
    public class TMIP042TableAdapter : LookupTableAdapter<dsLookupTables.TMIP042DataTable> { }
    public class TMIP043TableAdapter : LookupTableAdapter<dsLookupTables.TMIP043DataTable> { }
    public class TMOS003TableAdapter : LookupTableAdapter<dsLookupTables.TMOS003DataTable> { }
    public class TMOS008TableAdapter : LookupTableAdapter<dsLookupTables.TMOS008DataTable> { }
    public class TMOS009TableAdapter : LookupTableAdapter<dsLookupTables.TMOS009DataTable> { }
    public class TMOS019TableAdapter : LookupTableAdapter<dsLookupTables.TMOS019DataTable> { }
    public class TMPI001TableAdapter : LookupTableAdapter<dsLookupTables.TMPI001DataTable> { }
    public class TMPI008TableAdapter : LookupTableAdapter<dsLookupTables.TMPI008DataTable> { }
    public class TMPI010TableAdapter : LookupTableAdapter<dsLookupTables.TMPI010DataTable> { }
    public class TMPI032TableAdapter : LookupTableAdapter<dsLookupTables.TMPI032DataTable> { }
    public class TMPI033TableAdapter : LookupTableAdapter<dsLookupTables.TMPI033DataTable> { }
    public class TMPI034TableAdapter : LookupTableAdapter<dsLookupTables.TMPI034DataTable> { }
    public class TMPI035TableAdapter : LookupTableAdapter<dsLookupTables.TMPI035DataTable> { }
    public class TMPI047TableAdapter : LookupTableAdapter<dsLookupTables.TMPI047DataTable> { }
    public class TMPI056TableAdapter : LookupTableAdapter<dsLookupTables.TMPI056DataTable> { }
    public class TMPI057TableAdapter : LookupTableAdapter<dsLookupTables.TMPI057DataTable> { }
    public class TMPI082TableAdapter : LookupTableAdapter<dsLookupTables.TMPI082DataTable> { }
    public class TMPP019TableAdapter : LookupTableAdapter<dsLookupTables.TMPP019DataTable> { }
    public class TMPP021TableAdapter : LookupTableAdapter<dsLookupTables.TMPP021DataTable> { }
    public class TMPP022TableAdapter : LookupTableAdapter<dsLookupTables.TMPP022DataTable> { }
    public class TMPP023TableAdapter : LookupTableAdapter<dsLookupTables.TMPP023DataTable> { }
    public class TMPP025TableAdapter : LookupTableAdapter<dsLookupTables.TMPP025DataTable> { }
    public class TMPP029TableAdapter : LookupTableAdapter<dsLookupTables.TMPP029DataTable> { }
    public class TMPP030TableAdapter : LookupTableAdapter<dsLookupTables.TMPP030DataTable> { }
    public class TMPP032TableAdapter : LookupTableAdapter<dsLookupTables.TMPP032DataTable> { }
    public class TMPP035TableAdapter : LookupTableAdapter<dsLookupTables.TMPP035DataTable> { }
    public class TMPP037TableAdapter : LookupTableAdapter<dsLookupTables.TMPP037DataTable> { }
    public class TMPP038TableAdapter : LookupTableAdapter<dsLookupTables.TMPP038DataTable> { }
    public class TMPP040TableAdapter : LookupTableAdapter<dsLookupTables.TMPP040DataTable> { }
    public class TMPP044TableAdapter : LookupTableAdapter<dsLookupTables.TMPP044DataTable> { }
    public class TMPP047TableAdapter : LookupTableAdapter<dsLookupTables.TMPP047DataTable> { }
    public class TMPP070TableAdapter : LookupTableAdapter<dsLookupTables.TMPP070DataTable> { }
    public class TMPP073TableAdapter : LookupTableAdapter<dsLookupTables.TMPP073DataTable> { }
    public class TMPP100TableAdapter : LookupTableAdapter<dsLookupTables.TMPP100DataTable> { }
    public class TMPP103TableAdapter : LookupTableAdapter<dsLookupTables.TMPP103DataTable> { }
    public class TMPP105TableAdapter : LookupTableAdapter<dsLookupTables.TMPP105DataTable> { }
    public class TMPP107TableAdapter : LookupTableAdapter<dsLookupTables.TMPP107DataTable> { }
    public class TMPP111TableAdapter : LookupTableAdapter<dsLookupTables.TMPP111DataTable> { }
    public class TMPP128TableAdapter : LookupTableAdapter<dsLookupTables.TMPP128DataTable> { }
    public class TMPP129TableAdapter : LookupTableAdapter<dsLookupTables.TMPP129DataTable> { }
    public class TMPP143TableAdapter : LookupTableAdapter<dsLookupTables.TMPP143DataTable> { }
    public class TMPP407TableAdapter : LookupTableAdapter<dsLookupTables.TMPP407DataTable> { }
    public class TMPP450TableAdapter : LookupTableAdapter<dsLookupTables.TMPP450DataTable> { }
    public class TMPP453TableAdapter : LookupTableAdapter<dsLookupTables.TMPP453DataTable> { }
    public class TMRM006TableAdapter : LookupTableAdapter<dsLookupTables.TMRM006DataTable> { }
    public class TMRM035TableAdapter : LookupTableAdapter<dsLookupTables.TMRM035DataTable> { }
    public class TMRM086TableAdapter : LookupTableAdapter<dsLookupTables.TMRM086DataTable> { }
    public class TMRM177TableAdapter : LookupTableAdapter<dsLookupTables.TMRM177DataTable> { }
    public class TMUW001TableAdapter : LookupTableAdapter<dsLookupTables.TMUW001DataTable> { }
    public class TMUW002TableAdapter : LookupTableAdapter<dsLookupTables.TMUW002DataTable> { }
    public class TOOLTIP_SQLTableAdapter : LookupTableAdapter<dsLookupTables.TOOLTIP_SQLDataTable> { }
    public class TPRR027TableAdapter : LookupTableAdapter<dsLookupTables.TPRR027DataTable> { }
    public class TPRR028TableAdapter : LookupTableAdapter<dsLookupTables.TPRR028DataTable> { }
    public class TPRR029TableAdapter : LookupTableAdapter<dsLookupTables.TPRR029DataTable> { }
    public class TPRR043TableAdapter : LookupTableAdapter<dsLookupTables.TPRR043DataTable> { }
    public class TPRR044TableAdapter : LookupTableAdapter<dsLookupTables.TPRR044DataTable> { }
    public class TPRR046TableAdapter : LookupTableAdapter<dsLookupTables.TPRR046DataTable> { }
    public class TPRR068TableAdapter : LookupTableAdapter<dsLookupTables.TPRR068DataTable> { }
    public class TPRR083TableAdapter : LookupTableAdapter<dsLookupTables.TPRR083DataTable> { }
    public class TPRR085TableAdapter : LookupTableAdapter<dsLookupTables.TPRR085DataTable> { }
    public class TPRR100TableAdapter : LookupTableAdapter<dsLookupTables.TPRR100DataTable> { }
    public class TPRR180TableAdapter : LookupTableAdapter<dsLookupTables.TPRR180DataTable> { }
}
