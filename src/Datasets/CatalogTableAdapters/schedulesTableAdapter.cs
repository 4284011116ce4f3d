/*
 * Reads and writes rows of the Oracle SCHEDULES table through the typed schedules table of the
 * Catalog dataset. The data adapter, one connection and four prepared select commands are each
 * built on first use, and all of them share that connection; the Connection setter pushes a
 * replacement into every command. Query methods load one prepared select as the adapter's current
 * select command, bind arguments by position, and fill either the caller's table or a new one.
 * Writes go either through the adapter's batch Update, which picks insert, update or delete for
 * each changed row, or through direct Insert, Update and Delete calls that open the connection
 * just for the call when it was closed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Remoting;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace Safeguard.Datasets.CatalogTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SCHEDULESTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created lazily by the Adapter property. It holds the insert, update and delete commands,
        /// and it also holds whichever select the last query method assigned, so its SelectCommand
        /// is state shared by every query call on this instance.
        /// </summary>
        private global::Devart.Data.Oracle.OracleDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until the Connection getter or setter first runs; every command built in this
        /// class is bound to this one instance.
        /// </summary>
        private global::Devart.Data.Oracle.OracleConnection _connection;
        
        /// <summary>
        /// Four prepared selects at fixed indices: 0 filters by database, 1 by agent host and
        /// enabled flag, 2 by schedule key, and 3 reads the whole table. The query methods address
        /// them only by these numbers.
        /// </summary>
        private global::Devart.Data.Oracle.OracleCommand[] _commandCollection;
        
        /// <summary>
        /// Read only by the two Fill methods; the Get methods always start from a new empty table,
        /// so this flag has no effect on them.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SCHEDULESTableAdapter() {
            // Fill methods empty the target table by default, so a repeated fill replaces what the
            // table held instead of adding to it.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Devart.Data.Oracle.OracleDataAdapter Adapter {
            get {
                // Building the adapter also reads Connection, so the first access to Adapter can
                // create the default connection as a side effect.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Devart.Data.Oracle.OracleConnection Connection {
            get {
                if ((this._connection == null)) {
                    // Only runs when no connection was assigned; the new connection is created but
                    // not opened here.
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field must be set before Adapter is touched below: if the adapter does not
                // exist yet, InitAdapter reads Connection and binds its new commands to this
                // value, and the assignments that follow then set the same value again.
                this._connection = value;
                // Every existing command is rebound so that no later call runs on the connection
                // that was replaced.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the four selects if they do not exist yet, and
                // this loop then binds each of them to the new value as well.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if (((this.CommandCollection[i] != null) 
                                && (this.CommandCollection[i] != null))) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Devart.Data.Oracle.OracleCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    // The query methods index straight into this array, so it must hold all four
                    // commands before any of them run.
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // The order in which parameters are added to each command below fixes their positions,
            // and Insert, Delete and both direct Update methods set values by those positions; for
            // example UpdateCommand.Parameters[5] must stay the original key.
            this._adapter = new global::Devart.Data.Oracle.OracleDataAdapter();
            // Fill names its first result set "Table", so this mapping routes those rows into the
            // dataset table SCHEDULES, keeping every column under the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SCHEDULES";
            tableMapping.ColumnMappings.Add("SCHEDULE_UID", "SCHEDULE_UID");
            tableMapping.ColumnMappings.Add("DATABASE_UID", "DATABASE_UID");
            tableMapping.ColumnMappings.Add("ENABLED", "ENABLED");
            tableMapping.ColumnMappings.Add("XML", "XML");
            tableMapping.ColumnMappings.Add("LAST_MODIFY_DT_TM", "LAST_MODIFY_DT_TM");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete key reads the Original version of SCHEDULE_UID, so during a batch Update
            // the WHERE clause matches the key as it was loaded, even if the row's key was edited
            // since.
            this._adapter.DeleteCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM SCHEDULES WHERE ((SCHEDULE_UID = :Original_SCHEDULE_UID))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Devart.Data.Oracle.OracleParameter param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "Original_SCHEDULE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SCHEDULE_UID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // Insert binds the current values of all five columns; SourceColumn ties each
            // parameter to the data row column that a batch Update reads it from.
            this._adapter.InsertCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO SCHEDULES (SCHEDULE_UID, DATABASE_UID, ENABLED, XML, LAST_MODIFY_DT_TM" +
                ") VALUES (:SCHEDULE_UID, :DATABASE_UID, :ENABLED, :XML, :LAST_MODIFY_DT_TM)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SCHEDULE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SCHEDULE_UID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ENABLED";
            // ENABLED travels as an Oracle NUMBER holding a decimal, which matches the decimal
            // arguments taken by Insert, Update and the agent queries.
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "ENABLED";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "XML";
            // The XML column is carried as a BLOB of raw bytes, not as text, so callers supply and
            // receive byte arrays.
            param.DbType = global::System.Data.DbType.Binary;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Blob;
            param.IsNullable = true;
            param.SourceColumn = "XML";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "LAST_MODIFY_DT_TM";
            param.DbType = global::System.Data.DbType.DateTime;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            param.IsNullable = true;
            param.SourceColumn = "LAST_MODIFY_DT_TM";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The row is found by the original key while SCHEDULE_UID is set from the current
            // value, so a changed key is written to the row that held the old one; a row loaded
            // with key A and edited to B runs SET SCHEDULE_UID = B WHERE SCHEDULE_UID = A.
            this._adapter.UpdateCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE SCHEDULES SET SCHEDULE_UID = :SCHEDULE_UID, DATABASE_UID = :DATABASE_UID, " +
                "ENABLED = :ENABLED, XML = :XML, LAST_MODIFY_DT_TM = :LAST_MODIFY_DT_TM WHERE ((" +
                "SCHEDULE_UID = :Original_SCHEDULE_UID))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SCHEDULE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SCHEDULE_UID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ENABLED";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "ENABLED";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "XML";
            param.DbType = global::System.Data.DbType.Binary;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Blob;
            param.IsNullable = true;
            param.SourceColumn = "XML";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "LAST_MODIFY_DT_TM";
            param.DbType = global::System.Data.DbType.DateTime;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            param.IsNullable = true;
            param.SourceColumn = "LAST_MODIFY_DT_TM";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // Added last, so it sits at index 5; the same SCHEDULE_UID column feeds two
            // parameters, one with the current and one with the original row version.
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "Original_SCHEDULE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SCHEDULE_UID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::Devart.Data.Oracle.OracleConnection();
            // The connection string is taken from the application settings, so that setting
            // decides which database this adapter uses unless Connection is assigned.
            this._connection.ConnectionString = Safeguard.Properties.Settings.Default.SafeguardDevelopment;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The slot numbers are referenced directly by the query methods, so inserting or
            // reordering a command here shifts every index those methods rely on.
            this._commandCollection = new global::Devart.Data.Oracle.OracleCommand[4];
            this._commandCollection[0] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM SCHEDULES WHERE (DATABASE_UID = :DATABASE_UID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::Devart.Data.Oracle.OracleParameter param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.Size = 1024;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            this._commandCollection[0].Parameters.Add(param);
            this._commandCollection[1] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Joins DATABASES to SCHEDULES on DATABASE_UID so schedules can be filtered by their
            // database's agent host; only SCHEDULES columns come back, so the rows fit the
            // schedules table. Both conditions must hold: host "h1" with enabled 1 returns only
            // schedules whose database has AGENT_HOST_NAME "h1" and whose own ENABLED is exactly
            // 1.
            this._commandCollection[1].CommandText = @"SELECT b.DATABASE_UID, b.ENABLED, b.LAST_MODIFY_DT_TM, b.SCHEDULE_UID, b.XML FROM DATABASES a INNER JOIN SCHEDULES b ON a.DATABASE_UID = b.DATABASE_UID WHERE (a.AGENT_HOST_NAME = :AGENT_HOST_NAME) and b.enabled = :enabled";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_HOST_NAME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.Size = 1024;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_HOST_NAME";
            this._commandCollection[1].Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "enabled";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "ENABLED";
            this._commandCollection[1].Parameters.Add(param);
            this._commandCollection[2] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Lists the five columns by name, so the result has the same shape as the schedules
            // table whatever column order the database table has.
            this._commandCollection[2].CommandText = "SELECT DATABASE_UID, ENABLED, LAST_MODIFY_DT_TM, SCHEDULE_UID, XML FROM SCHEDULE" +
                "S WHERE (SCHEDULE_UID = :SCHEDULE_UID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SCHEDULE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.Size = 1024;
            param.IsNullable = true;
            param.SourceColumn = "SCHEDULE_UID";
            this._commandCollection[2].Parameters.Add(param);
            this._commandCollection[3] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Has no WHERE clause and no parameters, so it loads every row of SCHEDULES.
            this._commandCollection[3].CommandText = "SELECT DATABASE_UID, ENABLED, LAST_MODIFY_DT_TM, SCHEDULE_UID, XML FROM SCHEDULE" +
                "S";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Returns the schedules whose DATABASE_UID equals the argument, in a table created for
        /// this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Catalog.SCHEDULESDataTable GetDatabaseSchedules(string DATABASE_UID) {
            // The select is assigned before the argument check, so even a call that throws leaves
            // command 0 as the adapter's current select.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DATABASE_UID));
            }
            Catalog.SCHEDULESDataTable dataTable = new Catalog.SCHEDULESDataTable();
            // The table is new, so ClearBeforeFill does not apply; no matching rows gives an empty
            // table, not null.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Fills the caller's table with enabled schedules of one agent host, using the join in
        /// command 1, and returns the row count from Fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillAgentSchedules(Catalog.SCHEDULESDataTable dataTable, string AGENT_HOST_NAME, decimal enabled) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((AGENT_HOST_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_HOST_NAME");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(AGENT_HOST_NAME));
            }
            // enabled is a decimal value type, so it needs no null check and is boxed into the
            // parameter as it is.
            this.Adapter.SelectCommand.Parameters[1].Value = ((object)(enabled));
            // With ClearBeforeFill false the new rows are added to what the table already holds,
            // and the returned count covers only this fill.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill opens a closed connection itself and closes it again afterwards, so no explicit
            // open is needed on this path.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same query and binding as FillAgentSchedules, but returns a new table instead of filling
        /// the caller's one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Catalog.SCHEDULESDataTable GetAgentSchedules(string AGENT_HOST_NAME, decimal enabled) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((AGENT_HOST_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_HOST_NAME");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(AGENT_HOST_NAME));
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((object)(enabled));
            Catalog.SCHEDULESDataTable dataTable = new Catalog.SCHEDULESDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Fills the caller's table with the rows whose SCHEDULE_UID equals the argument, via
        /// command 2, and returns the number of rows Fill added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillSchedule(Catalog.SCHEDULESDataTable dataTable, string SCHEDULE_UID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("SCHEDULE_UID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SCHEDULE_UID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same key lookup as FillSchedule, returned in a new table, so a missing key yields an
        /// empty table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Catalog.SCHEDULESDataTable GetSchedule(string SCHEDULE_UID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("SCHEDULE_UID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SCHEDULE_UID));
            }
            Catalog.SCHEDULESDataTable dataTable = new Catalog.SCHEDULESDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads the whole SCHEDULES table through command 3; no argument checks are needed since
        /// that command takes no parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Catalog.SCHEDULESDataTable GetCatalogSchedules() {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            Catalog.SCHEDULESDataTable dataTable = new Catalog.SCHEDULESDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs InsertCommand, UpdateCommand or DeleteCommand for each added, modified or deleted
        /// row and sends nothing for unchanged rows. It returns the number of rows written, and an
        /// update or delete that affects no row raises DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(Catalog.SCHEDULESDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::Safeguard.Datasets.Catalog dataSet) {
            // Only the SCHEDULES table of the dataset is written; its other tables are left
            // untouched.
            return this.Adapter.Update(dataSet, "SCHEDULES");
        }
        
        /// <summary>
        /// Wraps the single row in an array so it takes the same per-row path as the array
        /// overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Same per-row choice of command as the table overload, limited to the rows given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes by key directly, without any data row, and returns the rows affected, so 0 means
        /// no schedule had that key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(string Original_SCHEDULE_UID) {
            if ((Original_SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("Original_SCHEDULE_UID");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(Original_SCHEDULE_UID));
            }
            // The state is saved so the finally block closes only a connection this method opened;
            // a connection the caller left open stays open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // The bit test treats any state with the Open flag as open: Closed (0) masks to 0 and
            // the connection is opened, while Open (1) masks to 1 and the open is skipped.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Runs even when ExecuteNonQuery throws, so a connection opened here is closed
                // again after a failed statement.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one schedule directly from arguments and returns the rows affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string SCHEDULE_UID, string DATABASE_UID, decimal ENABLED, byte[] XML, System.DateTime LAST_MODIFY_DT_TM) {
            // Values go into positions 0 to 4 in the order InitAdapter added them: key, database,
            // enabled, XML, date. A null key, database or XML throws before anything is sent,
            // although the parameters themselves are declared nullable.
            if ((SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("SCHEDULE_UID");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(SCHEDULE_UID));
            }
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(DATABASE_UID));
            }
            this.Adapter.InsertCommand.Parameters[2].Value = ((object)(ENABLED));
            if ((XML == null)) {
                throw new global::System.ArgumentNullException("XML");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((byte[])(XML));
            }
            // LAST_MODIFY_DT_TM is bound as given; no time zone conversion happens here.
            this.Adapter.InsertCommand.Parameters[4].Value = ((System.DateTime)(LAST_MODIFY_DT_TM));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Any database error propagates to the caller, but only after the finally block
                // has restored the connection state.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Rewrites one row found by Original_SCHEDULE_UID and returns the rows affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string SCHEDULE_UID, string DATABASE_UID, decimal ENABLED, byte[] XML, System.DateTime LAST_MODIFY_DT_TM, string Original_SCHEDULE_UID) {
            // Positions 0 to 4 match Insert and position 5 holds the key that locates the row;
            // passing a SCHEDULE_UID different from Original_SCHEDULE_UID changes that row's key.
            if ((SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("SCHEDULE_UID");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(SCHEDULE_UID));
            }
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(DATABASE_UID));
            }
            this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(ENABLED));
            if ((XML == null)) {
                throw new global::System.ArgumentNullException("XML");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((byte[])(XML));
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((System.DateTime)(LAST_MODIFY_DT_TM));
            if ((Original_SCHEDULE_UID == null)) {
                throw new global::System.ArgumentNullException("Original_SCHEDULE_UID");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(Original_SCHEDULE_UID));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // A count of 0 means no row had the original key and nothing changed; unlike batch
                // Update, this direct call raises no concurrency exception for it.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates a row without touching its key, taking only the four non-key columns and the key
        /// that locates the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(
                    string DATABASE_UID, 
                    decimal ENABLED, 
                    byte[] XML, 
                    System.DateTime LAST_MODIFY_DT_TM, 
                    string Original_SCHEDULE_UID) {
            // Passes Original_SCHEDULE_UID as both the new and the original key, so the key stays
            // the same: key "S1" gives SET SCHEDULE_UID = 'S1' ... WHERE SCHEDULE_UID = 'S1'.
            return this.Update(Original_SCHEDULE_UID, DATABASE_UID, ENABLED, XML, LAST_MODIFY_DT_TM, Original_SCHEDULE_UID);
        }
    }
}

#pragma warning restore 1591
