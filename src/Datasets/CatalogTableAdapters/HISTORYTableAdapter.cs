/*
 * Reads and writes the catalog's HISTORY table through a Devart Oracle data adapter. The adapter,
 * its connection and two parameterised select queries are each created on first access through the
 * Adapter, Connection and CommandCollection properties. InitAdapter builds the insert and delete
 * commands on that same connection. GetExecution and GetLatestBackup point the adapter's
 * SelectCommand at one prepared query, set its parameters by position and fill a new
 * HISTORYDataTable, while Update writes a table's added and deleted rows back. Assigning
 * Connection moves every command already built onto the new connection.
 */
namespace Safeguard.Datasets.CatalogTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class HISTORYTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Reads and writes the HISTORY table, one row per completed job. As in the other catalog
        /// adapters, the adapter, the connection and the select commands are built on first use.
        /// </summary>
        private global::Devart.Data.Oracle.OracleDataAdapter _adapter;
        private global::Devart.Data.Oracle.OracleConnection _connection;
        private global::Devart.Data.Oracle.OracleCommand[] _commandCollection;
        /// <summary>
        /// Column names in table order. The insert text, its parameters and the column mappings are
        /// all built from this list, so a column added here also needs an entry in types at the
        /// same index.
        /// </summary>
        private static readonly string[] columns = { "EXECUTION_UID", "DATABASE_UID", "SCHEDULE_UID", "DESCRIPTION", "START_DATE", "END_DATE", "RETURN_CODE", "FILE_TRANSFER_FAILURE", "DATA_BYTES", "LOG_BYTES", "XML", "DATA_DICTIONARY", "CONTROL_FILE" };
        /// <summary>
        /// Oracle type of each column, parallel to columns: index i here types columns[i], e.g.
        /// index 10, XML, is Blob. The list holds four text columns, two dates, four numbers and
        /// three binary payloads.
        /// </summary>
        private static readonly global::Devart.Data.Oracle.OracleDbType[] types = {
            global::Devart.Data.Oracle.OracleDbType.VarChar, global::Devart.Data.Oracle.OracleDbType.VarChar, global::Devart.Data.Oracle.OracleDbType.VarChar, global::Devart.Data.Oracle.OracleDbType.VarChar,
            global::Devart.Data.Oracle.OracleDbType.Date, global::Devart.Data.Oracle.OracleDbType.Date,
            global::Devart.Data.Oracle.OracleDbType.Number, global::Devart.Data.Oracle.OracleDbType.Number, global::Devart.Data.Oracle.OracleDbType.Number, global::Devart.Data.Oracle.OracleDbType.Number,
            global::Devart.Data.Oracle.OracleDbType.Blob, global::Devart.Data.Oracle.OracleDbType.Blob, global::Devart.Data.Oracle.OracleDbType.Blob };

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Devart.Data.Oracle.OracleDataAdapter Adapter {
            // First access runs InitAdapter, which reads Connection and so also creates the
            // connection if it is not yet there.
            get {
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
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is stored before the adapter and queries are touched, so if this access is
            // what builds them they pick up the new value. Commands built earlier are then moved
            // onto it. The select command needs no separate step, since it is always one of the
            // CommandCollection entries.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Devart.Data.Oracle.OracleCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Every parameter is nullable and bound to a source column, so during Update each row
        /// supplies the value from that column. The name has no colon; the SQL text adds it.
        /// </summary>
        private static global::Devart.Data.Oracle.OracleParameter newParameter(string name, global::Devart.Data.Oracle.OracleDbType type, string sourceColumn) {
            global::Devart.Data.Oracle.OracleParameter param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = name;
            param.OracleDbType = type;
            param.IsNullable = true;
            param.SourceColumn = sourceColumn;
            return param;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Devart.Data.Oracle.OracleDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Result sets arrive under the default source name Table; this maps them, column for
            // same-named column, to the HISTORY table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "HISTORY";
            foreach (string column in columns) {
                tableMapping.ColumnMappings.Add(column, column);
            }
            this._adapter.TableMappings.Add(tableMapping);
            // A history row is only ever added (LogRemoteJob) or removed with its database, so
            // there is no update command.
            this._adapter.InsertCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Worked result: INSERT INTO HISTORY (EXECUTION_UID, DATABASE_UID, ..., CONTROL_FILE)
            // VALUES (:EXECUTION_UID, :DATABASE_UID, ..., :CONTROL_FILE). The join separator and
            // the leading colon in the format together prefix every name.
            this._adapter.InsertCommand.CommandText = string.Format("INSERT INTO HISTORY ({0}) VALUES (:{1})", string.Join(", ", columns), string.Join(", :", columns));
            // Parameters are added in the same order as the placeholders, each typed from types at
            // the same index.
            for (int i = 0; (i < columns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(newParameter(columns[i], types[i], columns[i]));
            }
            this._adapter.DeleteCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM HISTORY WHERE ((EXECUTION_UID = :Original_EXECUTION_UID))";
            global::Devart.Data.Oracle.OracleParameter original = newParameter("Original_EXECUTION_UID", global::Devart.Data.Oracle.OracleDbType.VarChar, "EXECUTION_UID");
            // A deleted row has no current values, so the key has to be read from its Original
            // version.
            original.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(original);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::Devart.Data.Oracle.OracleConnection();
            // Only the connection string is set here; Fill and Update open and close the
            // connection themselves when it is closed.
            this._connection.ConnectionString = global::Safeguard.Properties.Settings.Default.SafeguardDevelopment;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Index 0 finds one execution; index 1 the newest successful backup of a database that
            // carries a data dictionary, ended at or before the given date.
            this._commandCollection = new global::Devart.Data.Oracle.OracleCommand[2];
            this._commandCollection[0] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM HISTORY WHERE (EXECUTION_UID = :EXECUTION_UID)";
            this._commandCollection[0].Parameters.Add(newParameter("EXECUTION_UID", global::Devart.Data.Oracle.OracleDbType.VarChar, "EXECUTION_UID"));
            this._commandCollection[1] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Rows are taken for DATABASE_UID, but the cut-off time comes from
            // BACKUP_DATABASE_UID's history, and the two may differ. When nothing passes the
            // subquery, MAX is NULL, the equality matches nothing and the result is empty. For
            // example, successful backups ending at 10:00 and 14:00 with END_DATE 12:00 give MAX
            // 10:00. Any row with a dictionary ending at 10:00 is then returned, since the outer
            // filters do not check RETURN_CODE or FILE_TRANSFER_FAILURE.
            this._commandCollection[1].CommandText = @"SELECT * FROM HISTORY
WHERE  DATABASE_UID = :DATABASE_UID
AND    DATA_DICTIONARY IS NOT NULL
AND    END_DATE = (SELECT MAX(END_DATE) FROM HISTORY
                   WHERE  DATABASE_UID = :BACKUP_DATABASE_UID
                   AND    DATA_DICTIONARY IS NOT NULL
                   AND    RETURN_CODE = 0
                   AND    FILE_TRANSFER_FAILURE = 0
                   AND    END_DATE <= :END_DATE)";
            // Added in the order GetLatestBackup sets them by index: 0 DATABASE_UID, 1
            // BACKUP_DATABASE_UID, 2 END_DATE.
            this._commandCollection[1].Parameters.Add(newParameter("DATABASE_UID", global::Devart.Data.Oracle.OracleDbType.VarChar, "DATABASE_UID"));
            this._commandCollection[1].Parameters.Add(newParameter("BACKUP_DATABASE_UID", global::Devart.Data.Oracle.OracleDbType.VarChar, "DATABASE_UID"));
            this._commandCollection[1].Parameters.Add(newParameter("END_DATE", global::Devart.Data.Oracle.OracleDbType.Date, "END_DATE"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Catalog.HISTORYDataTable GetExecution(string EXECUTION_UID) {
            if ((EXECUTION_UID == null)) {
                throw new global::System.ArgumentNullException("EXECUTION_UID");
            }
            // The select command is swapped and its parameter overwritten on each call, so the
            // query and value always come from this call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((string)(EXECUTION_UID));
            Catalog.HISTORYDataTable dataTable = new Catalog.HISTORYDataTable();
            // An unknown id gives an empty table, not an error.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual Catalog.HISTORYDataTable GetLatestBackup(string DATABASE_UID, string BACKUP_DATABASE_UID, System.DateTime END_DATE) {
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            if ((BACKUP_DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("BACKUP_DATABASE_UID");
            }
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((string)(DATABASE_UID));
            this.Adapter.SelectCommand.Parameters[1].Value = ((string)(BACKUP_DATABASE_UID));
            // END_DATE is a value type, so unlike the two ids it needs no null check.
            this.Adapter.SelectCommand.Parameters[2].Value = ((System.DateTime)(END_DATE));
            Catalog.HISTORYDataTable dataTable = new Catalog.HISTORYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Inserts the added rows and deletes the deleted ones, by RowState.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(Catalog.HISTORYDataTable dataTable) {
            // Returns the number of rows the adapter wrote.
            return this.Adapter.Update(dataTable);
        }
    }
}
