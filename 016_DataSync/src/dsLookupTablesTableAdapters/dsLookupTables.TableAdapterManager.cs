/*
 * Holds references to a set of table adapters, a backup flag and an optional database connection,
 * each exposed through a plain get/set property backed by a private field. The Connection getter
 * decides which connection to report. An explicitly assigned connection wins. Otherwise it returns
 * the first adapter, in a fixed sequence, that is assigned and has a non-null Connection of its
 * own, and null when none qualifies. Setters do no validation or locking and only overwrite their
 * field, so assigning or clearing any adapter can change what Connection reports on its next read.
 */
namespace DataSync.dsLookupTablesTableAdapters {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Gives access to the TMRM177TableAdapter instance held in _tMRM177TableAdapter. The
        /// EditorAttribute names a design-time UI type editor used when the property is edited in a
        /// property grid, and it has no effect on reads or writes at run time. In the Connection
        /// fallback this adapter is checked after TMRM086 and before TMUW001. Its connection is
        /// reported only when no explicit connection is set and every earlier adapter is null or
        /// has a null Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TMRM177TableAdapter TMRM177TableAdapter {
            // Returns the stored reference unchanged, so it is null until an adapter has been
            // assigned, and callers must check before dereferencing it.
            get {
                return this._tMRM177TableAdapter;
            }
            // Any instance or null is accepted without checks. The Connection getter reads this
            // field on every call, so replacing or clearing the adapter can change the reported
            // connection whenever no explicit connection is set.
            set {
                this._tMRM177TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TMUW001TableAdapter held in _tMUW001TableAdapter.
        /// DebuggerNonUserCodeAttribute marks these accessors as non-user code, so a debugger with
        /// Just My Code enabled steps over them. In the fallback chain this adapter follows TMRM177
        /// and precedes TMUW002.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TMUW001TableAdapter TMUW001TableAdapter {
            get {
                return this._tMUW001TableAdapter;
            }
            // Assigning a different adapter here takes effect immediately for Connection. The
            // setter does not copy the adapter's connection into _connection.
            set {
                this._tMUW001TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TMUW002TableAdapter, stored as is in _tMUW002TableAdapter. For
        /// Connection it is checked after TMUW001 and before TOOLTIP_SQL. If TMUW001 is assigned
        /// with a non-null connection, this adapter's connection is never reported.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TMUW002TableAdapter TMUW002TableAdapter {
            get {
                return this._tMUW002TableAdapter;
            }
            // Setting null here removes this adapter from consideration in the Connection scan,
            // and the scan then continues with the next adapter in sequence.
            set {
                this._tMUW002TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TOOLTIP_SQLTableAdapter held in _tOOLTIP_SQLTableAdapter. Its
        /// position in the Connection fallback is between TMUW002 and TPRR027. The getter and
        /// setter perform no conversion or validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TOOLTIP_SQLTableAdapter TOOLTIP_SQLTableAdapter {
            get {
                return this._tOOLTIP_SQLTableAdapter;
            }
            set {
                this._tOOLTIP_SQLTableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR027TableAdapter stored in _tPRR027TableAdapter. In the
        /// Connection fallback it follows TOOLTIP_SQL and begins the TPRR run, which continues in
        /// ascending numeric order through TPRR100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR027TableAdapter TPRR027TableAdapter {
            get {
                return this._tPRR027TableAdapter;
            }
            set {
                this._tPRR027TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR028TableAdapter. It is consulted by Connection after TPRR027 and
        /// before TPRR029, and only while _connection is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR028TableAdapter TPRR028TableAdapter {
            get {
                return this._tPRR028TableAdapter;
            }
            set {
                this._tPRR028TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR029TableAdapter held in _tPRR029TableAdapter. It is checked
        /// after TPRR028 and before TPRR043 in the Connection fallback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR029TableAdapter TPRR029TableAdapter {
            get {
                return this._tPRR029TableAdapter;
            }
            set {
                this._tPRR029TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR043TableAdapter. The Connection getter reaches it only after
        /// TPRR029 has been skipped, and it tries TPRR044 next if this one is unassigned or has no
        /// connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR043TableAdapter TPRR043TableAdapter {
            get {
                return this._tPRR043TableAdapter;
            }
            set {
                this._tPRR043TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR044TableAdapter stored in _tPRR044TableAdapter. Its slot in the
        /// Connection fallback lies between TPRR043 and TPRR046.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR044TableAdapter TPRR044TableAdapter {
            get {
                return this._tPRR044TableAdapter;
            }
            set {
                this._tPRR044TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR046TableAdapter. In the Connection fallback it follows TPRR044
        /// and precedes TPRR068.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR046TableAdapter TPRR046TableAdapter {
            get {
                return this._tPRR046TableAdapter;
            }
            set {
                this._tPRR046TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR068TableAdapter held in _tPRR068TableAdapter. Connection checks
        /// it after TPRR046 and before TPRR083.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR068TableAdapter TPRR068TableAdapter {
            get {
                return this._tPRR068TableAdapter;
            }
            set {
                this._tPRR068TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR083TableAdapter. In the fallback chain it sits between TPRR068
        /// and TPRR085.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR083TableAdapter TPRR083TableAdapter {
            get {
                return this._tPRR083TableAdapter;
            }
            set {
                this._tPRR083TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR085TableAdapter stored in _tPRR085TableAdapter. Connection
        /// considers it after TPRR083 and before TPRR100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR085TableAdapter TPRR085TableAdapter {
            get {
                return this._tPRR085TableAdapter;
            }
            set {
                this._tPRR085TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TPRR100TableAdapter. It closes the TPRR run in the Connection
        /// fallback and is followed by TABLE_SYNC_SQL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TPRR100TableAdapter TPRR100TableAdapter {
            get {
                return this._tPRR100TableAdapter;
            }
            set {
                this._tPRR100TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TABLE_SYNC_SQLTableAdapter held in _tABLE_SYNC_SQLTableAdapter. It
        /// is the second-to-last adapter the Connection getter checks, coming after TPRR100 and
        /// before TMCL499.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TABLE_SYNC_SQLTableAdapter TABLE_SYNC_SQLTableAdapter {
            get {
                return this._tABLE_SYNC_SQLTableAdapter;
            }
            set {
                this._tABLE_SYNC_SQLTableAdapter = value;
            }
        }
        
        /// <summary>
        /// Gives access to the TMCL499TableAdapter. It is the last adapter the Connection getter
        /// checks. For example, with no explicit connection and only this adapter assigned with
        /// connection C, every earlier check fails and Connection returns C.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microsoft.VSD" +
            "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public TMCL499TableAdapter TMCL499TableAdapter {
            get {
                return this._tMCL499TableAdapter;
            }
            // If this adapter is cleared while every other adapter is also null or connectionless,
            // Connection falls through to its final null return.
            set {
                this._tMCL499TableAdapter = value;
            }
        }
        
        /// <summary>
        /// Exposes the flag held in _backupDataSetBeforeUpdate. Unlike the adapter properties, it
        /// has no EditorAttribute and is not part of the Connection fallback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool BackupDataSetBeforeUpdate {
            get {
                return this._backupDataSetBeforeUpdate;
            }
            // The setter only records the flag and has no other side effect here.
            set {
                this._backupDataSetBeforeUpdate = value;
            }
        }
        
        /// <summary>
        /// Reports the connection associated with the manager. Browsable(false) keeps it out of a
        /// property grid, unlike the adapter properties. Reading it never creates or opens a
        /// connection. It only returns a reference that is already held, either here or by one of
        /// the adapters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public System.Data.IDbConnection Connection {
            get {
                // An explicitly set connection always wins, even when adapters hold different
                // connections. For example, if _connection is A and TMOS003 holds B, the getter
                // returns A without looking at any adapter.
                if ((this._connection != null)) {
                    return this._connection;
                }
                // Both tests are needed. The null check on the adapter avoids a
                // NullReferenceException when reading its Connection, and the null check on
                // Connection lets the scan move on instead of returning null early.
                if (((this._tMOS003TableAdapter != null) 
                            && (this._tMOS003TableAdapter.Connection != null))) {
                    // The adapter's Connection property is read once in the test above and again
                    // here. The returned value is whatever that property yields on this second
                    // read.
                    return this._tMOS003TableAdapter.Connection;
                }
                // Each check below runs only when every earlier one failed, so the sequence fixes
                // priority. With no explicit connection, TMOS003 unassigned and TMOS019 holding
                // connection X, the getter returns X even if every later adapter holds Y.
                if (((this._tMOS019TableAdapter != null) 
                            && (this._tMOS019TableAdapter.Connection != null))) {
                    return this._tMOS019TableAdapter.Connection;
                }
                if (((this._qUOTE_APPLICATN_VERSN_SQLTableAdapter != null) 
                            && (this._qUOTE_APPLICATN_VERSN_SQLTableAdapter.Connection != null))) {
                    return this._qUOTE_APPLICATN_VERSN_SQLTableAdapter.Connection;
                }
                if (((this._tPRR180TableAdapter != null) 
                            && (this._tPRR180TableAdapter.Connection != null))) {
                    return this._tPRR180TableAdapter.Connection;
                }
                if (((this._tMBE001TableAdapter != null) 
                            && (this._tMBE001TableAdapter.Connection != null))) {
                    return this._tMBE001TableAdapter.Connection;
                }
                if (((this._tMBE004TableAdapter != null) 
                            && (this._tMBE004TableAdapter.Connection != null))) {
                    return this._tMBE004TableAdapter.Connection;
                }
                if (((this._tMCA008TableAdapter != null) 
                            && (this._tMCA008TableAdapter.Connection != null))) {
                    return this._tMCA008TableAdapter.Connection;
                }
                if (((this._tMCA009TableAdapter != null) 
                            && (this._tMCA009TableAdapter.Connection != null))) {
                    return this._tMCA009TableAdapter.Connection;
                }
                if (((this._tMCA055TableAdapter != null) 
                            && (this._tMCA055TableAdapter.Connection != null))) {
                    return this._tMCA055TableAdapter.Connection;
                }
                // Worked example of ordering: if TMCL003 holds connection A and TMPP019 holds B,
                // this check returns A. The TMPP019 check comes much later, so B is never reached.
                if (((this._tMCL003TableAdapter != null) 
                            && (this._tMCL003TableAdapter.Connection != null))) {
                    return this._tMCL003TableAdapter.Connection;
                }
                if (((this._tMCL005TableAdapter != null) 
                            && (this._tMCL005TableAdapter.Connection != null))) {
                    return this._tMCL005TableAdapter.Connection;
                }
                if (((this._tMCL011TableAdapter != null) 
                            && (this._tMCL011TableAdapter.Connection != null))) {
                    return this._tMCL011TableAdapter.Connection;
                }
                if (((this._tMCL014TableAdapter != null) 
                            && (this._tMCL014TableAdapter.Connection != null))) {
                    return this._tMCL014TableAdapter.Connection;
                }
                if (((this._tMCL018TableAdapter != null) 
                            && (this._tMCL018TableAdapter.Connection != null))) {
                    return this._tMCL018TableAdapter.Connection;
                }
                if (((this._tMCL019TableAdapter != null) 
                            && (this._tMCL019TableAdapter.Connection != null))) {
                    return this._tMCL019TableAdapter.Connection;
                }
                // An adapter that is assigned but whose Connection is null is skipped just like an
                // unassigned one. For example, TMCL027 with a null connection lets the scan
                // continue to TMCL041.
                if (((this._tMCL027TableAdapter != null) 
                            && (this._tMCL027TableAdapter.Connection != null))) {
                    return this._tMCL027TableAdapter.Connection;
                }
                if (((this._tMCL041TableAdapter != null) 
                            && (this._tMCL041TableAdapter.Connection != null))) {
                    return this._tMCL041TableAdapter.Connection;
                }
                if (((this._tMCL042TableAdapter != null) 
                            && (this._tMCL042TableAdapter.Connection != null))) {
                    return this._tMCL042TableAdapter.Connection;
                }
                if (((this._tMCL043TableAdapter != null) 
                            && (this._tMCL043TableAdapter.Connection != null))) {
                    return this._tMCL043TableAdapter.Connection;
                }
                if (((this._tMCL044TableAdapter != null) 
                            && (this._tMCL044TableAdapter.Connection != null))) {
                    return this._tMCL044TableAdapter.Connection;
                }
                if (((this._tMCL045TableAdapter != null) 
                            && (this._tMCL045TableAdapter.Connection != null))) {
                    return this._tMCL045TableAdapter.Connection;
                }
                if (((this._tMCL051TableAdapter != null) 
                            && (this._tMCL051TableAdapter.Connection != null))) {
                    return this._tMCL051TableAdapter.Connection;
                }
                if (((this._tMCL054TableAdapter != null) 
                            && (this._tMCL054TableAdapter.Connection != null))) {
                    return this._tMCL054TableAdapter.Connection;
                }
                if (((this._tMCL056TableAdapter != null) 
                            && (this._tMCL056TableAdapter.Connection != null))) {
                    return this._tMCL056TableAdapter.Connection;
                }
                if (((this._tMCL057TableAdapter != null) 
                            && (this._tMCL057TableAdapter.Connection != null))) {
                    return this._tMCL057TableAdapter.Connection;
                }
                if (((this._tMCL059TableAdapter != null) 
                            && (this._tMCL059TableAdapter.Connection != null))) {
                    return this._tMCL059TableAdapter.Connection;
                }
                if (((this._tMCL062TableAdapter != null) 
                            && (this._tMCL062TableAdapter.Connection != null))) {
                    return this._tMCL062TableAdapter.Connection;
                }
                if (((this._tMCL068TableAdapter != null) 
                            && (this._tMCL068TableAdapter.Connection != null))) {
                    return this._tMCL068TableAdapter.Connection;
                }
                if (((this._tMCL079TableAdapter != null) 
                            && (this._tMCL079TableAdapter.Connection != null))) {
                    return this._tMCL079TableAdapter.Connection;
                }
                if (((this._tMCL080TableAdapter != null) 
                            && (this._tMCL080TableAdapter.Connection != null))) {
                    return this._tMCL080TableAdapter.Connection;
                }
                if (((this._tMCL081TableAdapter != null) 
                            && (this._tMCL081TableAdapter.Connection != null))) {
                    return this._tMCL081TableAdapter.Connection;
                }
                // The order is spelled out explicitly rather than computed, so inserting or moving
                // a check changes which adapter's connection wins when several adapters are
                // assigned.
                if (((this._tMDP029TableAdapter != null) 
                            && (this._tMDP029TableAdapter.Connection != null))) {
                    return this._tMDP029TableAdapter.Connection;
                }
                if (((this._tMGS207TableAdapter != null) 
                            && (this._tMGS207TableAdapter.Connection != null))) {
                    return this._tMGS207TableAdapter.Connection;
                }
                if (((this._tMHR001TableAdapter != null) 
                            && (this._tMHR001TableAdapter.Connection != null))) {
                    return this._tMHR001TableAdapter.Connection;
                }
                if (((this._tMIP016TableAdapter != null) 
                            && (this._tMIP016TableAdapter.Connection != null))) {
                    return this._tMIP016TableAdapter.Connection;
                }
                if (((this._tMIP025TableAdapter != null) 
                            && (this._tMIP025TableAdapter.Connection != null))) {
                    return this._tMIP025TableAdapter.Connection;
                }
                if (((this._tMIP042TableAdapter != null) 
                            && (this._tMIP042TableAdapter.Connection != null))) {
                    return this._tMIP042TableAdapter.Connection;
                }
                if (((this._tMIP043TableAdapter != null) 
                            && (this._tMIP043TableAdapter.Connection != null))) {
                    return this._tMIP043TableAdapter.Connection;
                }
                if (((this._tMOS008TableAdapter != null) 
                            && (this._tMOS008TableAdapter.Connection != null))) {
                    return this._tMOS008TableAdapter.Connection;
                }
                if (((this._tMOS009TableAdapter != null) 
                            && (this._tMOS009TableAdapter.Connection != null))) {
                    return this._tMOS009TableAdapter.Connection;
                }
                // Reaching this check means _connection is null and every adapter from TMOS003
                // through TMOS009 is null or connectionless.
                if (((this._tMPI001TableAdapter != null) 
                            && (this._tMPI001TableAdapter.Connection != null))) {
                    return this._tMPI001TableAdapter.Connection;
                }
                if (((this._tMPI008TableAdapter != null) 
                            && (this._tMPI008TableAdapter.Connection != null))) {
                    return this._tMPI008TableAdapter.Connection;
                }
                if (((this._tMPI010TableAdapter != null) 
                            && (this._tMPI010TableAdapter.Connection != null))) {
                    return this._tMPI010TableAdapter.Connection;
                }
                if (((this._tMPI032TableAdapter != null) 
                            && (this._tMPI032TableAdapter.Connection != null))) {
                    return this._tMPI032TableAdapter.Connection;
                }
                if (((this._tMPI033TableAdapter != null) 
                            && (this._tMPI033TableAdapter.Connection != null))) {
                    return this._tMPI033TableAdapter.Connection;
                }
                if (((this._tMPI034TableAdapter != null) 
                            && (this._tMPI034TableAdapter.Connection != null))) {
                    return this._tMPI034TableAdapter.Connection;
                }
                if (((this._tMPI035TableAdapter != null) 
                            && (this._tMPI035TableAdapter.Connection != null))) {
                    return this._tMPI035TableAdapter.Connection;
                }
                if (((this._tMPI047TableAdapter != null) 
                            && (this._tMPI047TableAdapter.Connection != null))) {
                    return this._tMPI047TableAdapter.Connection;
                }
                if (((this._tMPI056TableAdapter != null) 
                            && (this._tMPI056TableAdapter.Connection != null))) {
                    return this._tMPI056TableAdapter.Connection;
                }
                if (((this._tMPI057TableAdapter != null) 
                            && (this._tMPI057TableAdapter.Connection != null))) {
                    return this._tMPI057TableAdapter.Connection;
                }
                if (((this._tMPI082TableAdapter != null) 
                            && (this._tMPI082TableAdapter.Connection != null))) {
                    return this._tMPI082TableAdapter.Connection;
                }
                // The TMPP group starts here and runs in ascending numeric order through TMPP453
                // before the TMRM adapters are tried.
                if (((this._tMPP019TableAdapter != null) 
                            && (this._tMPP019TableAdapter.Connection != null))) {
                    return this._tMPP019TableAdapter.Connection;
                }
                if (((this._tMPP021TableAdapter != null) 
                            && (this._tMPP021TableAdapter.Connection != null))) {
                    return this._tMPP021TableAdapter.Connection;
                }
                if (((this._tMPP022TableAdapter != null) 
                            && (this._tMPP022TableAdapter.Connection != null))) {
                    return this._tMPP022TableAdapter.Connection;
                }
                if (((this._tMPP023TableAdapter != null) 
                            && (this._tMPP023TableAdapter.Connection != null))) {
                    return this._tMPP023TableAdapter.Connection;
                }
                if (((this._tMPP025TableAdapter != null) 
                            && (this._tMPP025TableAdapter.Connection != null))) {
                    return this._tMPP025TableAdapter.Connection;
                }
                if (((this._tMPP029TableAdapter != null) 
                            && (this._tMPP029TableAdapter.Connection != null))) {
                    return this._tMPP029TableAdapter.Connection;
                }
                if (((this._tMPP030TableAdapter != null) 
                            && (this._tMPP030TableAdapter.Connection != null))) {
                    return this._tMPP030TableAdapter.Connection;
                }
                if (((this._tMPP032TableAdapter != null) 
                            && (this._tMPP032TableAdapter.Connection != null))) {
                    return this._tMPP032TableAdapter.Connection;
                }
                if (((this._tMPP035TableAdapter != null) 
                            && (this._tMPP035TableAdapter.Connection != null))) {
                    return this._tMPP035TableAdapter.Connection;
                }
                if (((this._tMPP037TableAdapter != null) 
                            && (this._tMPP037TableAdapter.Connection != null))) {
                    return this._tMPP037TableAdapter.Connection;
                }
                if (((this._tMPP038TableAdapter != null) 
                            && (this._tMPP038TableAdapter.Connection != null))) {
                    return this._tMPP038TableAdapter.Connection;
                }
                if (((this._tMPP040TableAdapter != null) 
                            && (this._tMPP040TableAdapter.Connection != null))) {
                    return this._tMPP040TableAdapter.Connection;
                }
                if (((this._tMPP044TableAdapter != null) 
                            && (this._tMPP044TableAdapter.Connection != null))) {
                    return this._tMPP044TableAdapter.Connection;
                }
                if (((this._tMPP047TableAdapter != null) 
                            && (this._tMPP047TableAdapter.Connection != null))) {
                    return this._tMPP047TableAdapter.Connection;
                }
                if (((this._tMPP070TableAdapter != null) 
                            && (this._tMPP070TableAdapter.Connection != null))) {
                    return this._tMPP070TableAdapter.Connection;
                }
                if (((this._tMPP073TableAdapter != null) 
                            && (this._tMPP073TableAdapter.Connection != null))) {
                    return this._tMPP073TableAdapter.Connection;
                }
                if (((this._tMPP100TableAdapter != null) 
                            && (this._tMPP100TableAdapter.Connection != null))) {
                    return this._tMPP100TableAdapter.Connection;
                }
                if (((this._tMPP103TableAdapter != null) 
                            && (this._tMPP103TableAdapter.Connection != null))) {
                    return this._tMPP103TableAdapter.Connection;
                }
                if (((this._tMPP105TableAdapter != null) 
                            && (this._tMPP105TableAdapter.Connection != null))) {
                    return this._tMPP105TableAdapter.Connection;
                }
                if (((this._tMPP107TableAdapter != null) 
                            && (this._tMPP107TableAdapter.Connection != null))) {
                    return this._tMPP107TableAdapter.Connection;
                }
                if (((this._tMPP111TableAdapter != null) 
                            && (this._tMPP111TableAdapter.Connection != null))) {
                    return this._tMPP111TableAdapter.Connection;
                }
                if (((this._tMPP128TableAdapter != null) 
                            && (this._tMPP128TableAdapter.Connection != null))) {
                    return this._tMPP128TableAdapter.Connection;
                }
                if (((this._tMPP129TableAdapter != null) 
                            && (this._tMPP129TableAdapter.Connection != null))) {
                    return this._tMPP129TableAdapter.Connection;
                }
                if (((this._tMPP143TableAdapter != null) 
                            && (this._tMPP143TableAdapter.Connection != null))) {
                    return this._tMPP143TableAdapter.Connection;
                }
                if (((this._tMPP407TableAdapter != null) 
                            && (this._tMPP407TableAdapter.Connection != null))) {
                    return this._tMPP407TableAdapter.Connection;
                }
                if (((this._tMPP450TableAdapter != null) 
                            && (this._tMPP450TableAdapter.Connection != null))) {
                    return this._tMPP450TableAdapter.Connection;
                }
                if (((this._tMPP453TableAdapter != null) 
                            && (this._tMPP453TableAdapter.Connection != null))) {
                    return this._tMPP453TableAdapter.Connection;
                }
                // Adapters that also have public properties in this class are checked from here
                // onward, starting with TMRM006, TMRM035 and TMRM086 before TMRM177.
                if (((this._tMRM006TableAdapter != null) 
                            && (this._tMRM006TableAdapter.Connection != null))) {
                    return this._tMRM006TableAdapter.Connection;
                }
                if (((this._tMRM035TableAdapter != null) 
                            && (this._tMRM035TableAdapter.Connection != null))) {
                    return this._tMRM035TableAdapter.Connection;
                }
                if (((this._tMRM086TableAdapter != null) 
                            && (this._tMRM086TableAdapter.Connection != null))) {
                    return this._tMRM086TableAdapter.Connection;
                }
                // The TMRM177 adapter assigned through the property above is first consulted here,
                // after every earlier adapter has been skipped.
                if (((this._tMRM177TableAdapter != null) 
                            && (this._tMRM177TableAdapter.Connection != null))) {
                    return this._tMRM177TableAdapter.Connection;
                }
                if (((this._tMUW001TableAdapter != null) 
                            && (this._tMUW001TableAdapter.Connection != null))) {
                    return this._tMUW001TableAdapter.Connection;
                }
                if (((this._tMUW002TableAdapter != null) 
                            && (this._tMUW002TableAdapter.Connection != null))) {
                    return this._tMUW002TableAdapter.Connection;
                }
                if (((this._tOOLTIP_SQLTableAdapter != null) 
                            && (this._tOOLTIP_SQLTableAdapter.Connection != null))) {
                    return this._tOOLTIP_SQLTableAdapter.Connection;
                }
                if (((this._tPRR027TableAdapter != null) 
                            && (this._tPRR027TableAdapter.Connection != null))) {
                    return this._tPRR027TableAdapter.Connection;
                }
                if (((this._tPRR028TableAdapter != null) 
                            && (this._tPRR028TableAdapter.Connection != null))) {
                    return this._tPRR028TableAdapter.Connection;
                }
                if (((this._tPRR029TableAdapter != null) 
                            && (this._tPRR029TableAdapter.Connection != null))) {
                    return this._tPRR029TableAdapter.Connection;
                }
                if (((this._tPRR043TableAdapter != null) 
                            && (this._tPRR043TableAdapter.Connection != null))) {
                    return this._tPRR043TableAdapter.Connection;
                }
                if (((this._tPRR044TableAdapter != null) 
                            && (this._tPRR044TableAdapter.Connection != null))) {
                    return this._tPRR044TableAdapter.Connection;
                }
                if (((this._tPRR046TableAdapter != null) 
                            && (this._tPRR046TableAdapter.Connection != null))) {
                    return this._tPRR046TableAdapter.Connection;
                }
                if (((this._tPRR068TableAdapter != null) 
                            && (this._tPRR068TableAdapter.Connection != null))) {
                    return this._tPRR068TableAdapter.Connection;
                }
                if (((this._tPRR083TableAdapter != null) 
                            && (this._tPRR083TableAdapter.Connection != null))) {
                    return this._tPRR083TableAdapter.Connection;
                }
                if (((this._tPRR085TableAdapter != null) 
                            && (this._tPRR085TableAdapter.Connection != null))) {
                    return this._tPRR085TableAdapter.Connection;
                }
                if (((this._tPRR100TableAdapter != null) 
                            && (this._tPRR100TableAdapter.Connection != null))) {
                    return this._tPRR100TableAdapter.Connection;
                }
                // TABLE_SYNC_SQL is tried only after the whole TPRR run, from TPRR027 through
                // TPRR100, has produced no connection.
                if (((this._tABLE_SYNC_SQLTableAdapter != null) 
                            && (this._tABLE_SYNC_SQLTableAdapter.Connection != null))) {
                    return this._tABLE_SYNC_SQLTableAdapter.Connection;
                }
                // This is the final candidate. If TMCL499 is also null or has a null Connection,
                // control falls through to the null return below.
                if (((this._tMCL499TableAdapter != null) 
                            && (this._tMCL499TableAdapter.Connection != null))) {
                    return this._tMCL499TableAdapter.Connection;
                }
                // The getter returns null when nothing qualifies, for example on a manager whose
                // connection and adapters were never assigned. Callers must handle a null result
                // rather than assume a connection exists.
                return null;
            }
            // Assigning a connection makes the getter return it from then on, ahead of every
            // adapter. Assigning null restores the adapter fallback.
            set {
                // Only the manager's own field changes. The value is not pushed into any adapter,
                // so each adapter keeps whatever Connection it already had.
                this._connection = value;
            }
        }
    }
}
#pragma warning restore 1591
