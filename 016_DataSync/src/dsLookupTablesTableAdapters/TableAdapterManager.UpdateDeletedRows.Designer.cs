using System.Collections.Generic;
using System.Data;

namespace DataSync.dsLookupTablesTableAdapters
{
    public partial class TableAdapterManager : System.ComponentModel.Component
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateDeletedRows(dsLookupTables dataSet, List<DataRow> allChangedRows)
        {
            int updatedCount = 0;
            if (_tMGS207TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMGS207.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMGS207TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMDP029TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMDP029.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMDP029TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL081TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL081.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL081TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMIP025TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMIP025.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMIP025TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMIP016TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMIP016.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMIP016TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMHR001TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMHR001.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMHR001TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL062TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL062.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL062TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL059TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL059.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL059TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL057TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL057.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL057TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL080TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL080.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL080TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL079TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL079.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL079TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL068TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL068.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL068TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI033TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI033.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI033TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI032TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI032.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI032TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI010TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI010.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI010TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI047TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI047.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI047TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI035TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI035.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI035TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI034TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI034.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI034TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMOS008TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMOS008.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMOS008TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMIP043TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMIP043.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMIP043TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMIP042TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMIP042.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMIP042TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI008TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI008.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI008TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI001TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI001.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI001TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMOS009TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMOS009.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMOS009TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCA055TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCA055.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCA055TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCA009TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCA009.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCA009TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCA008TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCA008.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCA008TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL011TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL011.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL011TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL005TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL005.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL005TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL003TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL003.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL003TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_qUOTE_APPLICATN_VERSN_SQLTableAdapter != null) {
                DataRow[] deletedRows = dataSet.QUOTE_APPLICATN_VERSN_SQL.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _qUOTE_APPLICATN_VERSN_SQLTableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMOS019TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMOS019.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMOS019TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMOS003TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMOS003.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMOS003TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMBE004TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMBE004.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMBE004TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMBE001TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMBE001.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMBE001TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR180TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR180.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR180TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL045TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL045.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL045TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL044TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL044.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL044TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL043TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL043.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL043TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL056TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL056.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL056TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL054TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL054.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL054TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL051TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL051.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL051TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL019TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL019.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL019TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL018TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL018.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL018TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL014TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL014.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL014TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL042TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL042.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL042TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL041TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL041.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL041TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL027TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL027.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL027TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI056TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI056.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI056TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMRM177TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMRM177.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMRM177TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMRM086TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMRM086.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMRM086TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMRM035TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMRM035.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMRM035TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tOOLTIP_SQLTableAdapter != null) {
                DataRow[] deletedRows = dataSet.TOOLTIP_SQL.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tOOLTIP_SQLTableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMUW002TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMUW002.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMUW002TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMUW001TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMUW001.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMUW001TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP407TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP407.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP407TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP143TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP143.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP143TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP129TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP129.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP129TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMRM006TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMRM006.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMRM006TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP453TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP453.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP453TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP450TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP450.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP450TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR085TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR085.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR085TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR083TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR083.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR083TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR068TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR068.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR068TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMCL499TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMCL499.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMCL499TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tABLE_SYNC_SQLTableAdapter != null) {
                DataRow[] deletedRows = dataSet.TABLE_SYNC_SQL.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tABLE_SYNC_SQLTableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR100TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR100.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR100TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR029TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR029.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR029TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR028TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR028.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR028TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR027TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR027.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR027TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR046TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR046.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR046TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR044TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR044.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR044TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tPRR043TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TPRR043.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tPRR043TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP030TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP030.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP030TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP029TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP029.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP029TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP025TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP025.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP025TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP037TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP037.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP037TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP035TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP035.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP035TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP032TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP032.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP032TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP019TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP019.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP019TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI082TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI082.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI082TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPI057TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPI057.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPI057TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP023TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP023.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP023TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP022TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP022.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP022TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP021TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP021.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP021TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP105TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP105.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP105TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP103TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP103.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP103TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP100TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP100.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP100TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP128TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP128.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP128TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP111TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP111.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP111TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP107TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP107.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP107TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP044TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP044.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP044TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP040TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP040.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP040TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP038TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP038.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP038TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP073TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP073.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP073TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP070TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP070.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP070TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            if (_tMPP047TableAdapter != null) {
                DataRow[] deletedRows = dataSet.TMPP047.Select(null, null, DataViewRowState.Deleted);
                if (deletedRows != null && deletedRows.Length > 0) {
                    updatedCount += _tMPP047TableAdapter.Update(deletedRows);
                    allChangedRows.AddRange(deletedRows);
                }
            }
            return updatedCount;
        }
    }
}
