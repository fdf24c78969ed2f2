namespace DataSync.dsLookupTablesTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateInsertedRows(dsLookupTables dataSet, System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._tMPP047TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP047.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP047TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP070TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP070.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP070TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP073TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP073.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP073TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP038TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP038.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP038TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP040TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP040.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP040TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP044TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP044.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP044TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP107TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP107.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP107TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP111TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP111.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP111TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP128TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP128.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP128TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP100TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP100.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP100TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP103TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP103.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP103TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP105TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP105.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP105TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP021TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP021.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP021TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP022TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP022.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP022TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP023TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP023.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP023TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI057TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI057.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI057TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI082TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI082.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI082TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP019TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP019.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP019TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP032TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP032.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP032TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP035TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP035.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP035TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP037TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP037.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP037TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP025TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP025.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP025TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP029TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP029.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP029TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP030TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP030.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP030TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR043TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR043.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR043TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR044TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR044.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR044TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR046TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR046.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR046TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR027TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR027.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR027TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR028TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR028.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR028TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR029TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR029.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR029TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR100TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR100.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR100TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tABLE_SYNC_SQLTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TABLE_SYNC_SQL.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tABLE_SYNC_SQLTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL499TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL499.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL499TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR068TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR068.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR068TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR083TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR083.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR083TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR085TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR085.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR085TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP450TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP450.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP450TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP453TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP453.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP453TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMRM006TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMRM006.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMRM006TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP129TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP129.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP129TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP143TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP143.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP143TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPP407TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPP407.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPP407TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMUW001TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMUW001.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMUW001TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMUW002TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMUW002.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMUW002TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tOOLTIP_SQLTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TOOLTIP_SQL.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tOOLTIP_SQLTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMRM035TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMRM035.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMRM035TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMRM086TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMRM086.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMRM086TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMRM177TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMRM177.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMRM177TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI056TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI056.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI056TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL027TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL027.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL027TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL041TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL041.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL041TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL042TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL042.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL042TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL014TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL014.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL014TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL018TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL018.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL018TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL019TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL019.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL019TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL051TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL051.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL051TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL054TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL054.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL054TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL056TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL056.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL056TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL043TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL043.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL043TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL044TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL044.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL044TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL045TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL045.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL045TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tPRR180TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TPRR180.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tPRR180TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMBE001TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMBE001.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMBE001TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMBE004TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMBE004.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMBE004TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMOS003TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMOS003.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMOS003TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMOS019TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMOS019.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMOS019TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._qUOTE_APPLICATN_VERSN_SQLTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.QUOTE_APPLICATN_VERSN_SQL.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._qUOTE_APPLICATN_VERSN_SQLTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL003TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL003.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL003TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL005TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL005.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL005TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL011TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL011.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL011TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCA008TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCA008.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCA008TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCA009TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCA009.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCA009TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCA055TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCA055.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCA055TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMOS009TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMOS009.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMOS009TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI001TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI001.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI001TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI008TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI008.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI008TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMIP042TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMIP042.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMIP042TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMIP043TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMIP043.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMIP043TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMOS008TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMOS008.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMOS008TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI034TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI034.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI034TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI035TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI035.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI035TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI047TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI047.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI047TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI010TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI010.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI010TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI032TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI032.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI032TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMPI033TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMPI033.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMPI033TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL068TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL068.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL068TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL079TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL079.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL079TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL080TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL080.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL080TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL057TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL057.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL057TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL059TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL059.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL059TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL062TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL062.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL062TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMHR001TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMHR001.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMHR001TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMIP016TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMIP016.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMIP016TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMIP025TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMIP025.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMIP025TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMCL081TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMCL081.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMCL081TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMDP029TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMDP029.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMDP029TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tMGS207TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TMGS207.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tMGS207TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}
#pragma warning restore 1591
