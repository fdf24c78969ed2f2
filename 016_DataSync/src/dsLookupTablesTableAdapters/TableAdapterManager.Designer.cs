namespace DataSync.dsLookupTablesTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                int count = 0;
                if ((this._tMOS003TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMOS019TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._qUOTE_APPLICATN_VERSN_SQLTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR180TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMBE001TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMBE004TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCA008TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCA009TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCA055TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL003TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL005TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL011TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL014TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL018TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL019TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL027TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL041TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL042TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL043TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL044TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL045TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL051TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL054TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL056TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL057TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL059TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL062TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL068TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL079TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL080TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL081TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMDP029TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMGS207TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMHR001TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMIP016TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMIP025TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMIP042TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMIP043TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMOS008TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMOS009TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI001TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI008TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI010TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI032TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI033TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI034TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI035TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI047TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI056TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI057TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPI082TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP019TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP021TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP022TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP023TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP025TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP029TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP030TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP032TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP035TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP037TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP038TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP040TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP044TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP047TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP070TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP073TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP100TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP103TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP105TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP107TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP111TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP128TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP129TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP143TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP407TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP450TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMPP453TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMRM006TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMRM035TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMRM086TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMRM177TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMUW001TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMUW002TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tOOLTIP_SQLTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR027TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR028TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR029TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR043TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR044TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR046TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR068TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR083TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR085TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tPRR100TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tABLE_SYNC_SQLTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tMCL499TableAdapter != null)) {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}
