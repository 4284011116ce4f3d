/*
 * Runs read-only Oracle queries that join execution history rows to their database rows for a
 * start-date range and loads the results into a typed Summary table. The adapter, the connection
 * and an array of two prepared SELECT commands are each built lazily on first access and then
 * reused. Each public method points the one shared adapter at command 0 (all databases) or command
 * 1 (one database), writes its arguments into that command's parameters by position, and calls
 * Fill. Because the adapter and commands are shared, each call overwrites the command choice and
 * parameter values left by the previous call.
 */
namespace Safeguard.Datasets.CatalogTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner", "8" +
        ".0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SummaryTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built by InitAdapter on first read of Adapter; its SelectCommand is reassigned by every
        /// public method before filling.
        /// </summary>
        private global::Devart.Data.Oracle.OracleDataAdapter _adapter;
        
        /// <summary>
        /// Built by InitConnection on first read of Connection unless the setter supplies one
        /// first.
        /// </summary>
        private global::Devart.Data.Oracle.OracleConnection _connection;
        
        /// <summary>
        /// Index 0 holds the date-range query over all databases and index 1 the same query
        /// narrowed to one database_uid; the public methods depend on this order.
        /// </summary>
        private global::Devart.Data.Oracle.OracleCommand[] _commandCollection;

        /// <summary>
        /// When true, the Fill methods empty the target table before loading it; the Get methods
        /// always load into a new table and never read it.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SummaryTableAdapter() {
            // New instances therefore replace, rather than keep, the rows already in a table
            // passed to a Fill method.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Lazy accessor: the first read creates the adapter and its table mapping, and later reads
        /// return the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Devart.Data.Oracle.OracleDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Getting creates the default connection on first use; setting pushes the new connection
        /// into every command the adapter or the command array holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Devart.Data.Oracle.OracleConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored first, so if reading CommandCollection below triggers
                // InitCommandCollection, the commands it builds read the new connection through
                // the getter.
                this._connection = value;
                // Reading Adapter builds the adapter if needed; InitAdapter assigns no insert,
                // delete or update command, so these checks skip them unless such commands were
                // set elsewhere.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here creates both commands if they do not exist yet,
                // so every command ends up bound to the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Devart.Data.Oracle.OracleCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazy accessor for the two prepared SELECT commands; the first read builds both, and both
        /// use the current Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Devart.Data.Oracle.OracleCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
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
        
        /// <summary>
        /// Maps the adapter's first result set onto the typed Summary table, one column mapping per
        /// selected column with the same name on both sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Devart.Data.Oracle.OracleDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name a data adapter gives the first result set it fills from, so this
            // mapping applies to the single result of either query.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Summary";
            // The SQL aliases are unquoted lowercase, which Oracle reports in upper case, so these
            // uppercase source names match the returned columns.
            tableMapping.ColumnMappings.Add("DATABASE_UID", "DATABASE_UID");
            tableMapping.ColumnMappings.Add("SCHEDULE_UID", "SCHEDULE_UID");
            tableMapping.ColumnMappings.Add("EXECUTION_UID", "EXECUTION_UID");
            tableMapping.ColumnMappings.Add("AGENT_HOST_NAME", "AGENT_HOST_NAME");
            tableMapping.ColumnMappings.Add("CLIENT_TNS", "CLIENT_TNS");
            tableMapping.ColumnMappings.Add("SERVICE", "SERVICE");
            tableMapping.ColumnMappings.Add("DESCRIPTION", "DESCRIPTION");
            tableMapping.ColumnMappings.Add("START_DATE", "START_DATE");
            tableMapping.ColumnMappings.Add("END_DATE", "END_DATE");
            tableMapping.ColumnMappings.Add("RETURN_CODE", "RETURN_CODE");
            tableMapping.ColumnMappings.Add("FILE_TRANSFER_FAILURE", "FILE_TRANSFER_FAILURE");
            tableMapping.ColumnMappings.Add("DATA_BYTES", "DATA_BYTES");
            tableMapping.ColumnMappings.Add("LOG_BYTES", "LOG_BYTES");
            tableMapping.ColumnMappings.Add("STATUS", "STATUS");
            tableMapping.ColumnMappings.Add("DATA_DICTIONARY_SIZE", "DATA_DICTIONARY_SIZE");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // The connection string is read from application settings when the connection is first
            // needed; the connection is only created here, not opened.
            this._connection = new global::Devart.Data.Oracle.OracleConnection();
            this._connection.ConnectionString = global::Safeguard.Properties.Settings.Default.SafeguardDevelopment;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Both commands share one connection; their parameter lists are filled in a fixed
            // order that the public methods index by position.
            this._commandCollection = new global::Devart.Data.Oracle.OracleCommand[2];
            this._commandCollection[0] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Status is 'Success' only when return_code plus file_transfer_failure is exactly 0,
            // for example 0 + 0 gives 'Success' and 1 + 0 or 0 + 1 gives 'Failure'; if either is
            // null the sum is null, matches no case and gives 'Failure'. data_dictionary_size is
            // its length, or 0 when it is null. BETWEEN includes both boundary dates.
            this._commandCollection[0].CommandText = @"SELECT 
       b.database_uid    AS database_uid,
       b.schedule_uid    AS schedule_uid,
       b.execution_uid         AS execution_uid,
       a.agent_host_name AS agent_host_name,
       a.client_tns      AS client_tns,
       a.service         AS service,
       b.description     AS description,
       b.start_date      AS start_date,
       b.end_date        AS end_date,
       b.return_code     AS return_code,
       b.file_transfer_failure     AS file_transfer_failure,
       b.data_bytes      AS data_bytes,
       b.log_bytes       AS log_bytes,
       decode(b.return_code + file_transfer_failure, 0, 'Success', 'Failure') as status,
       nvl(length(data_dictionary), 0) as data_dictionary_size
FROM   history b,
       databases a
WHERE  a.database_uid = b.database_uid
AND b.start_date BETWEEN :start_date AND :end_date
";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Added first and second, so Parameters[0] carries :start_date and Parameters[1]
            // carries :end_date when the methods set values.
            global::Devart.Data.Oracle.OracleParameter catalogStartDate;
            catalogStartDate = new global::Devart.Data.Oracle.OracleParameter();
            catalogStartDate.ParameterName = "start_date";
            catalogStartDate.DbType = global::System.Data.DbType.DateTime;
            catalogStartDate.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            catalogStartDate.IsNullable = true;
            catalogStartDate.SourceColumn = "start_date";
            this._commandCollection[0].Parameters.Add(catalogStartDate);
            global::Devart.Data.Oracle.OracleParameter catalogEndDate;
            catalogEndDate = new global::Devart.Data.Oracle.OracleParameter();
            catalogEndDate.ParameterName = "end_date";
            catalogEndDate.DbType = global::System.Data.DbType.DateTime;
            catalogEndDate.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            catalogEndDate.IsNullable = true;
            catalogEndDate.SourceColumn = "start_date";
            this._commandCollection[0].Parameters.Add(catalogEndDate);
            // Same select list, join and date filter as command 0, with one more condition that
            // keeps only rows for a single database_uid.
            this._commandCollection[1] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT 
       b.database_uid    AS database_uid,
       b.schedule_uid    AS schedule_uid,
       b.execution_uid         AS execution_uid,
       a.agent_host_name AS agent_host_name,
       a.client_tns      AS client_tns,
       a.service         AS service,
       b.description     AS description,
       b.start_date      AS start_date,
       b.end_date        AS end_date,
       b.return_code     AS return_code,
       b.file_transfer_failure     AS file_transfer_failure,
       b.data_bytes      AS data_bytes,
       b.log_bytes       AS log_bytes,
       decode(b.return_code + file_transfer_failure, 0, 'Success', 'Failure') as status,
       nvl(length(data_dictionary), 0) as data_dictionary_size
FROM   history b,
       databases a
WHERE  a.database_uid = b.database_uid
AND b.start_date BETWEEN :start_date AND :end_date
and a.database_uid = :database_uid";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            global::Devart.Data.Oracle.OracleParameter databaseStartDate;
            databaseStartDate = new global::Devart.Data.Oracle.OracleParameter();
            databaseStartDate.ParameterName = "start_date";
            databaseStartDate.DbType = global::System.Data.DbType.DateTime;
            databaseStartDate.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            databaseStartDate.IsNullable = true;
            databaseStartDate.SourceColumn = "start_date";
            this._commandCollection[1].Parameters.Add(databaseStartDate);
            global::Devart.Data.Oracle.OracleParameter databaseEndDate;
            databaseEndDate = new global::Devart.Data.Oracle.OracleParameter();
            databaseEndDate.ParameterName = "end_date";
            databaseEndDate.DbType = global::System.Data.DbType.DateTime;
            databaseEndDate.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Date;
            databaseEndDate.IsNullable = true;
            databaseEndDate.SourceColumn = "start_date";
            this._commandCollection[1].Parameters.Add(databaseEndDate);
            // Added third, so it is Parameters[2]; it is sent as VarChar with a declared size of
            // 1024.
            global::Devart.Data.Oracle.OracleParameter databaseUid;
            databaseUid = new global::Devart.Data.Oracle.OracleParameter();
            databaseUid.ParameterName = "database_uid";
            databaseUid.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            databaseUid.Size = 1024;
            databaseUid.IsNullable = true;
            databaseUid.SourceColumn = "DATABASE_UID";
            this._commandCollection[1].Parameters.Add(databaseUid);
        }
        
        /// <summary>
        /// Runs the all-databases query over the date range into the caller's table and returns the
        /// row count that the adapter's Fill reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillCatalogSummary(Safeguard.Datasets.Catalog.SummaryDataTable dataTable, System.DateTime start_date, System.DateTime end_date) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Values are set by index, so these lines rely on the parameter order set in
            // InitCommandCollection.
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(start_date));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(end_date));
            // When ClearBeforeFill is false, rows already in the table are not cleared before the
            // new rows are loaded.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same all-databases query as FillCatalogSummary but always loads into a newly
        /// created table and returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Safeguard.Datasets.Catalog.SummaryDataTable GetCatalogSummary(System.DateTime start_date, System.DateTime end_date) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(start_date));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(end_date));
            Safeguard.Datasets.Catalog.SummaryDataTable dataTable = new Safeguard.Datasets.Catalog.SummaryDataTable();
            // The row count from Fill is discarded; callers can read the returned table's row
            // collection instead.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs the single-database query for the date range and one database_uid into the caller's
        /// table and returns the row count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillDatabaseSummary(Safeguard.Datasets.Catalog.SummaryDataTable dataTable, System.DateTime start_date, System.DateTime end_date, string database_uid) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(start_date));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(end_date));
            // The check runs after the command and dates have already been assigned, so a null id
            // throws before any query but leaves the adapter pointing at command 1 with the new
            // dates.
            if ((database_uid == null)) {
                throw new global::System.ArgumentNullException("database_uid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(database_uid));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the single-database query into a newly created table and returns it; a null
        /// database_uid throws ArgumentNullException before the query runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual Safeguard.Datasets.Catalog.SummaryDataTable GetDatabaseSummary(System.DateTime start_date, System.DateTime end_date, string database_uid) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(start_date));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(end_date));
            if ((database_uid == null)) {
                throw new global::System.ArgumentNullException("database_uid");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(database_uid));
            }
            // A new table is created on every call, so ClearBeforeFill has no effect on this
            // method.
            Safeguard.Datasets.Catalog.SummaryDataTable dataTable = new Safeguard.Datasets.Catalog.SummaryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
