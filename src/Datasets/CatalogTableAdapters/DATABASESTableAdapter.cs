/*
 * Gives typed access to the DATABASES table in an Oracle database. It reads every row into a
 * Catalog.DATABASESDataTable, writes row changes back, and runs single-row insert, update and
 * delete statements by key. The connection, the data adapter and a one-element array holding the
 * SELECT command are each built lazily on first access, and the adapter's insert, update and
 * delete commands are bound to that same connection. Fill and GetData install the SELECT as the
 * adapter's select command before reading. The Update overloads that take tables or rows let the
 * adapter pick INSERT, UPDATE or DELETE from each row's state, while Insert, Update and Delete
 * with scalar arguments fill command parameters by position and execute at once. Those direct
 * methods open the connection only when it is not open, and close it afterwards only if it was
 * closed before the call.
 */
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
    public class DATABASESTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Null until the Adapter getter first runs InitAdapter. After that it holds the table
        /// mapping plus the insert, update and delete commands. Its select command is assigned
        /// afresh by each Fill or GetData call, because InitAdapter never sets one.
        /// </summary>
        private global::Devart.Data.Oracle.OracleDataAdapter _adapter;
        /// <summary>
        /// Null until the Connection getter or setter runs. The getter fills it from application
        /// settings. The setter stores whatever the caller passes and repoints every command to it.
        /// </summary>
        private global::Devart.Data.Oracle.OracleConnection _connection;
        /// <summary>
        /// Lazily built array of SELECT commands. Only index 0 exists, and Fill and GetData both
        /// use it as the adapter's select command.
        /// </summary>
        private global::Devart.Data.Oracle.OracleCommand[] _commandCollection;
        /// <summary>
        /// Read only by Fill. GetData ignores it because it always fills a brand-new table.
        /// </summary>
        private bool _clearBeforeFill;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DATABASESTableAdapter() {
            // Defaults to true, so Fill replaces the table's contents instead of adding to rows
            // already present. Without the clear, a table that lacks a primary key would receive a
            // second copy of every row on each Fill.
            this.ClearBeforeFill = true;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Devart.Data.Oracle.OracleDataAdapter Adapter {
            // Every member that touches the adapter goes through this getter. The first access
            // therefore builds the adapter and its commands, and through InitAdapter's reads of
            // Connection it may also create the connection.
            get {
                // A null field means InitAdapter has not run yet. Once built, the adapter is
                // reused for the life of this component.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
				return this._adapter;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Devart.Data.Oracle.OracleConnection Connection {
            // Lazily creates the connection on first read, so constructing the component alone
            // never touches the settings or the database.
            get {
                // The connection is only created here, not opened. Fill lets the adapter open and
                // close it, and Insert, Update and Delete open it themselves.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
				return this._connection;
            }
            // The value is stored before the adapter is read, and that order matters. If the
            // adapter has not been built yet, reading Adapter runs InitAdapter, which reads
            // this.Connection and now gets the new value. Reversing the order would first create a
            // settings-based connection and bind the commands to it.
            set {
                this._connection = value;
                // Each command is repointed only if it exists. After InitAdapter all three are
                // set, so in practice every one follows the new connection.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may build the SELECT array on the spot, already bound
                // to the new value. Either way, each non-null entry ends up on the assigned
                // connection, so later Fill and GetData calls use it.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Devart.Data.Oracle.OracleCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Devart.Data.Oracle.OracleCommand[] CommandCollection {
            // Builds the SELECT array on first use. Fill, GetData and the Connection setter all
            // depend on index 0 being present afterwards.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
				return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool ClearBeforeFill {
            // Set this to false before Fill to merge database rows into a table that already holds
            // rows.
            get => _clearBeforeFill;
            set => _clearBeforeFill = value;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // Runs once, from the Adapter getter. It creates the adapter, maps result columns to
            // the typed table, and prepares the three write commands with their parameters.
            this._adapter = new global::Devart.Data.Oracle.OracleDataAdapter();
            // Tells the adapter that the result set it calls "Table" fills the dataset table named
            // DATABASES. Each of the 28 columns maps to a dataset column with the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name a data adapter gives to the first result set of a query. Without
            // this mapping, rows from Fill would not land in the typed DATABASES table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DATABASES";
            // Columns are listed in table order, from the key DATABASE_UID through
            // LAST_MODIFY_DT_TM. Adding a column to the table needs an entry here as well as
            // matching parameters in the insert and update commands.
            tableMapping.ColumnMappings.Add("DATABASE_UID", "DATABASE_UID");
            tableMapping.ColumnMappings.Add("AGENT_HOST_NAME", "AGENT_HOST_NAME");
            tableMapping.ColumnMappings.Add("AGENT_USER_NAME", "AGENT_USER_NAME");
            tableMapping.ColumnMappings.Add("AGENT_PASSWORD", "AGENT_PASSWORD");
            tableMapping.ColumnMappings.Add("AGENT_PORT_NUMBER", "AGENT_PORT_NUMBER");
            tableMapping.ColumnMappings.Add("OPERATING_SYSTEM", "OPERATING_SYSTEM");
            tableMapping.ColumnMappings.Add("SEPARATOR", "SEPARATOR");
            tableMapping.ColumnMappings.Add("ORACLE_HOME", "ORACLE_HOME");
            tableMapping.ColumnMappings.Add("ORACLE_VERSION", "ORACLE_VERSION");
            tableMapping.ColumnMappings.Add("CLIENT_TNS", "CLIENT_TNS");
            tableMapping.ColumnMappings.Add("SERVER_TNS", "SERVER_TNS");
            tableMapping.ColumnMappings.Add("SERVICE", "SERVICE");
            tableMapping.ColumnMappings.Add("CONNECTION_METHOD", "CONNECTION_METHOD");
            tableMapping.ColumnMappings.Add("SYS_PASSWORD", "SYS_PASSWORD");
            tableMapping.ColumnMappings.Add("SYSTEM_PASSWORD", "SYSTEM_PASSWORD");
            tableMapping.ColumnMappings.Add("THIN_CLIENT", "THIN_CLIENT");
            tableMapping.ColumnMappings.Add("LISTENER_PORT_NUMBER", "LISTENER_PORT_NUMBER");
            tableMapping.ColumnMappings.Add("TAG1", "TAG1");
            tableMapping.ColumnMappings.Add("TAG2", "TAG2");
            tableMapping.ColumnMappings.Add("TAG3", "TAG3");
            tableMapping.ColumnMappings.Add("TAG4", "TAG4");
            tableMapping.ColumnMappings.Add("TAG5", "TAG5");
            tableMapping.ColumnMappings.Add("TAG6", "TAG6");
            tableMapping.ColumnMappings.Add("TAG7", "TAG7");
            tableMapping.ColumnMappings.Add("TAG8", "TAG8");
            tableMapping.ColumnMappings.Add("TAG9", "TAG9");
            tableMapping.ColumnMappings.Add("TAG10", "TAG10");
            tableMapping.ColumnMappings.Add("LAST_MODIFY_DT_TM", "LAST_MODIFY_DT_TM");
            // Registering the mapping on the adapter is what makes Fill and the adapter-based
            // Update overloads resolve DATABASES columns by name.
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command identifies a row only by its key. The adapter uses it for rows in
            // Deleted state, and the Delete method uses it directly.
            this._adapter.DeleteCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Only DATABASE_UID is compared, so a matching row is removed whatever its other
            // columns currently hold. A key that matches nothing deletes zero rows.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DATABASES WHERE ((DATABASE_UID = :Original_DATABASE_UID))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // One local variable is reused for every parameter below. Each new OracleParameter is
            // fully configured and then added to the current command, so the order of the Add
            // calls sets the parameter indexes.
            global::Devart.Data.Oracle.OracleParameter param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "Original_DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            // Taking the Original version means the key comes from the row as it was loaded. A row
            // whose key was edited locally and then deleted is therefore still found under its
            // stored key.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The insert command gets 28 parameters, added in column order. The Insert method
            // writes Parameters[0] through Parameters[27] by index, so this Add order and that
            // method must stay in step.
            this._adapter.InsertCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Each placeholder name matches a ParameterName below without the leading colon. When
            // the adapter inserts a row, each value comes from the current version of that row's
            // same-named column.
            this._adapter.InsertCommand.CommandText = "INSERT INTO DATABASES (DATABASE_UID, AGENT_HOST_NAME, AGENT_USER_NAME, AGENT_PASS" +
                "WORD, AGENT_PORT_NUMBER, OPERATING_SYSTEM, SEPARATOR, ORACLE_HOME, ORACLE_VERSIO" +
                "N, CLIENT_TNS, SERVER_TNS, SERVICE, CONNECTION_METHOD, SYS_PASSWORD, SYSTEM_PASS" +
                "WORD, THIN_CLIENT, LISTENER_PORT_NUMBER, TAG1, TAG2, TAG3, TAG4, TAG5, TAG6, TAG" +
                "7, TAG8, TAG9, TAG10, LAST_MODIFY_DT_TM) VALUES (:DATABASE_UID, :AGENT_HOST_NAME" +
                ", :AGENT_USER_NAME, :AGENT_PASSWORD, :AGENT_PORT_NUMBER, :OPERATING_SYSTEM, :SEPA" +
                "RATOR, :ORACLE_HOME, :ORACLE_VERSION, :CLIENT_TNS, :SERVER_TNS, :SERVICE, :CONNE" +
                "CTION_METHOD, :SYS_PASSWORD, :SYSTEM_PASSWORD, :THIN_CLIENT, :LISTENER_PORT_NUMB" +
                "ER, :TAG1, :TAG2, :TAG3, :TAG4, :TAG5, :TAG6, :TAG7, :TAG8, :TAG9, :TAG10, :LAST" +
                "_MODIFY_DT_TM)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Index 0 is the key. Insert rejects null for it, but IsNullable is still true here,
            // like every other parameter in these commands.
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_HOST_NAME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_HOST_NAME";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_USER_NAME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_USER_NAME";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_PASSWORD";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            // Numeric columns set both a Decimal DbType and an Oracle Number type. This matches
            // the decimal arguments that Insert and Update take for AGENT_PORT_NUMBER,
            // CONNECTION_METHOD, THIN_CLIENT and LISTENER_PORT_NUMBER.
            param.ParameterName = "AGENT_PORT_NUMBER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_PORT_NUMBER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "OPERATING_SYSTEM";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "OPERATING_SYSTEM";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SEPARATOR";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SEPARATOR";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ORACLE_HOME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "ORACLE_HOME";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ORACLE_VERSION";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "ORACLE_VERSION";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "CLIENT_TNS";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "CLIENT_TNS";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SERVER_TNS";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SERVER_TNS";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SERVICE";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SERVICE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            // CONNECTION_METHOD is index 12 on both the insert and update commands. It is numeric
            // like the ports, so the direct methods cannot pass null for it.
            param.ParameterName = "CONNECTION_METHOD";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "CONNECTION_METHOD";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SYS_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SYS_PASSWORD";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SYSTEM_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SYSTEM_PASSWORD";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "THIN_CLIENT";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "THIN_CLIENT";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "LISTENER_PORT_NUMBER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "LISTENER_PORT_NUMBER";
            this._adapter.InsertCommand.Parameters.Add(param);
            // TAG1 through TAG10 take indexes 17 to 26. Insert and Update turn a null tag argument
            // into a database NULL instead of rejecting it.
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG1";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG1";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG2";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG2";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG3";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG3";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG4";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG4";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG5";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG5";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG6";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG6";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG7";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG7";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG8";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG8";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG9";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG9";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG10";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG10";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            // LAST_MODIFY_DT_TM is the last insert parameter, index 27, and uses date-time types
            // on both the generic and Oracle sides. No value is generated here, so the caller or
            // the row must supply the timestamp.
            param.ParameterName = "LAST_MODIFY_DT_TM";
            param.DbType = global::System.Data.DbType.DateTime;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.DateTime;
            param.IsNullable = true;
            param.SourceColumn = "LAST_MODIFY_DT_TM";
            this._adapter.InsertCommand.Parameters.Add(param);
            // The update command gets 29 parameters. Indexes 0 to 27 carry the new column values
            // in table order, and index 28 carries the original key used to find the row.
            this._adapter.UpdateCommand = new global::Devart.Data.Oracle.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET list includes DATABASE_UID itself, so a row's key can be changed. For
            // example, a row loaded with key "A" and edited to "B" runs SET DATABASE_UID = 'B' ...
            // WHERE DATABASE_UID = 'A'.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DATABASES SET DATABASE_UID = :DATABASE_UID, AGENT_HOST_NAME = :AGENT_HOST_NAME, AGENT_USER_NAME = :AGENT_USER_NAME, AGENT_PASSWORD = :AGENT_PASSWORD, AGENT_PORT_NUMBER = :AGENT_PORT_NUMBER, OPERATING_SYSTEM = :OPERATING_SYSTEM, SEPARATOR = :SEPARATOR, ORACLE_HOME = :ORACLE_HOME, ORACLE_VERSION = :ORACLE_VERSION, CLIENT_TNS = :CLIENT_TNS, SERVER_TNS = :SERVER_TNS, SERVICE = :SERVICE, CONNECTION_METHOD = :CONNECTION_METHOD, SYS_PASSWORD = :SYS_PASSWORD, SYSTEM_PASSWORD = :SYSTEM_PASSWORD, THIN_CLIENT = :THIN_CLIENT, LISTENER_PORT_NUMBER = :LISTENER_PORT_NUMBER, TAG1 = :TAG1, TAG2 = :TAG2, TAG3 = :TAG3, TAG4 = :TAG4, TAG5 = :TAG5, TAG6 = :TAG6, TAG7 = :TAG7, TAG8 = :TAG8, TAG9 = :TAG9, TAG10 = :TAG10, LAST_MODIFY_DT_TM = :LAST_MODIFY_DT_TM WHERE ((DATABASE_UID = :Original_DATABASE_UID))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameters added without a SourceVersion use the row's current values. Only the
            // final key parameter reads the original version.
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_HOST_NAME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_HOST_NAME";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_USER_NAME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_USER_NAME";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_PASSWORD";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "AGENT_PORT_NUMBER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "AGENT_PORT_NUMBER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "OPERATING_SYSTEM";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "OPERATING_SYSTEM";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SEPARATOR";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SEPARATOR";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ORACLE_HOME";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "ORACLE_HOME";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "ORACLE_VERSION";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "ORACLE_VERSION";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "CLIENT_TNS";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "CLIENT_TNS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SERVER_TNS";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SERVER_TNS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SERVICE";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SERVICE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "CONNECTION_METHOD";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "CONNECTION_METHOD";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SYS_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SYS_PASSWORD";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "SYSTEM_PASSWORD";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "SYSTEM_PASSWORD";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "THIN_CLIENT";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "THIN_CLIENT";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "LISTENER_PORT_NUMBER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.Number;
            param.IsNullable = true;
            param.SourceColumn = "LISTENER_PORT_NUMBER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG1";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG1";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG2";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG2";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG3";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG3";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG4";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG4";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG5";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG5";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG6";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG6";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG7";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG7";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG8";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG8";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG9";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG9";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "TAG10";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "TAG10";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "LAST_MODIFY_DT_TM";
            param.DbType = global::System.Data.DbType.DateTime;
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.DateTime;
            param.IsNullable = true;
            param.SourceColumn = "LAST_MODIFY_DT_TM";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // Shares the name Original_DATABASE_UID with the delete parameter, but belongs to the
            // update command. It must remain the last Add so that it sits at index 28, where the
            // direct Update method writes it.
            param = new global::Devart.Data.Oracle.OracleParameter();
            param.ParameterName = "Original_DATABASE_UID";
            param.OracleDbType = global::Devart.Data.Oracle.OracleDbType.VarChar;
            param.IsNullable = true;
            param.SourceColumn = "DATABASE_UID";
            // Reading the Original version is what lets a key change work: WHERE finds the stored
            // row while SET writes the edited key.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::Devart.Data.Oracle.OracleConnection();
            // The connection string comes from the application setting SafeguardDevelopment.
            // Changing that setting, or assigning Connection before first use, decides which
            // database every command reaches.
            this._connection.ConnectionString = global::Safeguard.Properties.Settings.Default.SafeguardDevelopment;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // A one-element array, so index 0 is the only valid slot. Fill and GetData both read
            // that index.
            this._commandCollection = new global::Devart.Data.Oracle.OracleCommand[1];
            this._commandCollection[0] = new global::Devart.Data.Oracle.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            // With no WHERE clause, every row of DATABASES is read on each Fill or GetData. The
            // column mapping matches columns by name.
            this._commandCollection[0].CommandText = "SELECT * FROM DATABASES";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(Catalog.DATABASESDataTable dataTable) {
            // The select command is assigned on every call because InitAdapter leaves it unset,
            // and the adapter cannot fill without it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Clearing first means that, for example, a table holding 5 stale rows and a
                // database holding 3 rows ends with exactly 3 rows and a return value of 3.
                dataTable.Clear();
            }
            // When the connection is closed, the adapter opens it for the read and closes it again
            // afterwards. A connection the caller already opened is left open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual Catalog.DATABASESDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            Catalog.DATABASESDataTable dataTable = new Catalog.DATABASESDataTable();
            // The row count returned by Fill is discarded. An empty DATABASES table yields an
            // empty but usable typed table.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(Catalog.DATABASESDataTable dataTable) {
            // Rows that save successfully have their changes accepted, so a second call with no
            // new edits sends nothing and returns 0.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(Catalog dataSet) {
            // Passes the name DATABASES so the adapter saves that table of the dataset. Other
            // tables in the Catalog dataset are not touched.
            return this.Adapter.Update(dataSet, "DATABASES");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so it goes through the same per-row path
            // as the array overload. The row's state still decides whether it is inserted, updated
            // or deleted.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Only rows whose state is Added, Modified or Deleted produce a statement. An empty
            // array, or one with only unchanged rows, returns 0.
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_DATABASE_UID) {
            // A null key is rejected before any parameter is set or the connection is touched. An
            // empty string is not rejected and is sent as it is.
            if ((Original_DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("Original_DATABASE_UID");
            }
            else {
                // Parameters[0] is the delete command's only parameter, the key in its WHERE
                // clause.
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(Original_DATABASE_UID));
            }
            // The state is recorded before any change, so the finally block can return the
            // connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // The Open flag is tested bitwise, so a connection whose state includes Open is
            // reused. Otherwise it is opened just for this statement.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // Runs the DELETE immediately. A database error propagates to the caller, but only
                // after the finally block has run.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was Closed at entry is closed again. A caller who opened
                // the connection to group several calls keeps it open across them.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string DATABASE_UID, string AGENT_HOST_NAME, string AGENT_USER_NAME, string AGENT_PASSWORD, decimal AGENT_PORT_NUMBER, string OPERATING_SYSTEM, string SEPARATOR, string ORACLE_HOME, string ORACLE_VERSION, string CLIENT_TNS, string SERVER_TNS, string SERVICE, decimal CONNECTION_METHOD, string SYS_PASSWORD, string SYSTEM_PASSWORD, decimal THIN_CLIENT, decimal LISTENER_PORT_NUMBER, string TAG1, string TAG2, string TAG3, string TAG4, string TAG5, string TAG6, string TAG7, string TAG8, string TAG9, string TAG10, System.DateTime LAST_MODIFY_DT_TM) {
            // Checks run in argument order, and each value is stored as soon as it passes. A null
            // SERVICE therefore throws after the earlier parameters already hold new values, but
            // no statement is executed.
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(DATABASE_UID));
            }
            if ((AGENT_HOST_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_HOST_NAME");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(AGENT_HOST_NAME));
            }
            if ((AGENT_USER_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_USER_NAME");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(AGENT_USER_NAME));
            }
            if ((AGENT_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("AGENT_PASSWORD");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(AGENT_PASSWORD));
            }
            // A decimal cannot be null, so numeric columns always receive the passed value, and 0
            // is stored as 0 rather than as NULL.
            this.Adapter.InsertCommand.Parameters[4].Value = ((object)(AGENT_PORT_NUMBER));
            if ((OPERATING_SYSTEM == null)) {
                throw new global::System.ArgumentNullException("OPERATING_SYSTEM");
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(OPERATING_SYSTEM));
            }
            if ((SEPARATOR == null)) {
                throw new global::System.ArgumentNullException("SEPARATOR");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SEPARATOR));
            }
            if ((ORACLE_HOME == null)) {
                throw new global::System.ArgumentNullException("ORACLE_HOME");
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(ORACLE_HOME));
            }
            if ((ORACLE_VERSION == null)) {
                // The database NULL marker is used instead of a C# null, so the column is stored
                // as NULL rather than the parameter being left without a value.
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ORACLE_VERSION));
            }
            if ((CLIENT_TNS == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(CLIENT_TNS));
            }
            if ((SERVER_TNS == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(SERVER_TNS));
            }
            if ((SERVICE == null)) {
                throw new global::System.ArgumentNullException("SERVICE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(SERVICE));
            }
            this.Adapter.InsertCommand.Parameters[12].Value = ((object)(CONNECTION_METHOD));
            if ((SYS_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("SYS_PASSWORD");
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(SYS_PASSWORD));
            }
            if ((SYSTEM_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("SYSTEM_PASSWORD");
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(SYSTEM_PASSWORD));
            }
            this.Adapter.InsertCommand.Parameters[15].Value = ((object)(THIN_CLIENT));
            this.Adapter.InsertCommand.Parameters[16].Value = ((object)(LISTENER_PORT_NUMBER));
            if ((TAG1 == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(TAG1));
            }
            if ((TAG2 == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(TAG2));
            }
            if ((TAG3 == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(TAG3));
            }
            if ((TAG4 == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(TAG4));
            }
            if ((TAG5 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(TAG5));
            }
            if ((TAG6 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(TAG6));
            }
            if ((TAG7 == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(TAG7));
            }
            if ((TAG8 == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(TAG8));
            }
            if ((TAG9 == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(TAG9));
            }
            if ((TAG10 == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(TAG10));
            }
            // The timestamp is stored exactly as passed. DateTime is a value type, so a default
            // DateTime is stored as it is rather than as NULL.
            this.Adapter.InsertCommand.Parameters[27].Value = ((object)(LAST_MODIFY_DT_TM));
            // Uses the same open-if-needed, close-if-it-was-closed pattern as Delete, applied to
            // the insert command's connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // Returns the rows inserted by the single INSERT. If the database refuses the row,
                // the error propagates and the finally block still restores the connection state.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Parameter values remain on the shared insert command after the call. The next
                // Insert overwrites all 28 of them before executing.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string DATABASE_UID, string AGENT_HOST_NAME, string AGENT_USER_NAME, string AGENT_PASSWORD, decimal AGENT_PORT_NUMBER, string OPERATING_SYSTEM, string SEPARATOR, string ORACLE_HOME, string ORACLE_VERSION, string CLIENT_TNS, string SERVER_TNS, string SERVICE, decimal CONNECTION_METHOD, string SYS_PASSWORD, string SYSTEM_PASSWORD, decimal THIN_CLIENT, decimal LISTENER_PORT_NUMBER, string TAG1, string TAG2, string TAG3, string TAG4, string TAG5, string TAG6, string TAG7, string TAG8, string TAG9, string TAG10, System.DateTime LAST_MODIFY_DT_TM, string Original_DATABASE_UID) {
            // Original_DATABASE_UID is checked last, at index 28. If it is null, all 28 value
            // parameters have already been assigned before the exception is thrown.
            if ((DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("DATABASE_UID");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(DATABASE_UID));
            }
            if ((AGENT_HOST_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_HOST_NAME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(AGENT_HOST_NAME));
            }
            if ((AGENT_USER_NAME == null)) {
                throw new global::System.ArgumentNullException("AGENT_USER_NAME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(AGENT_USER_NAME));
            }
            if ((AGENT_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("AGENT_PASSWORD");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(AGENT_PASSWORD));
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(AGENT_PORT_NUMBER));
            if ((OPERATING_SYSTEM == null)) {
                throw new global::System.ArgumentNullException("OPERATING_SYSTEM");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(OPERATING_SYSTEM));
            }
            if ((SEPARATOR == null)) {
                throw new global::System.ArgumentNullException("SEPARATOR");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(SEPARATOR));
            }
            if ((ORACLE_HOME == null)) {
                throw new global::System.ArgumentNullException("ORACLE_HOME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(ORACLE_HOME));
            }
            if ((ORACLE_VERSION == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(ORACLE_VERSION));
            }
            if ((CLIENT_TNS == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(CLIENT_TNS));
            }
            if ((SERVER_TNS == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(SERVER_TNS));
            }
            if ((SERVICE == null)) {
                throw new global::System.ArgumentNullException("SERVICE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(SERVICE));
            }
            this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(CONNECTION_METHOD));
            if ((SYS_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("SYS_PASSWORD");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(SYS_PASSWORD));
            }
            if ((SYSTEM_PASSWORD == null)) {
                throw new global::System.ArgumentNullException("SYSTEM_PASSWORD");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(SYSTEM_PASSWORD));
            }
            this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(THIN_CLIENT));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(LISTENER_PORT_NUMBER));
            if ((TAG1 == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(TAG1));
            }
            if ((TAG2 == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(TAG2));
            }
            if ((TAG3 == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(TAG3));
            }
            if ((TAG4 == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(TAG4));
            }
            if ((TAG5 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(TAG5));
            }
            if ((TAG6 == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(TAG6));
            }
            if ((TAG7 == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(TAG7));
            }
            if ((TAG8 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(TAG8));
            }
            if ((TAG9 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(TAG9));
            }
            if ((TAG10 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(TAG10));
            }
            // Like Insert, the timestamp is written exactly as passed, and no current time is
            // filled in.
            this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(LAST_MODIFY_DT_TM));
            if ((Original_DATABASE_UID == null)) {
                throw new global::System.ArgumentNullException("Original_DATABASE_UID");
            }
            else {
                // This value feeds the WHERE clause only. It must name an existing key for any row
                // to change.
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(Original_DATABASE_UID));
            }
            // Same connection handling as Insert and Delete, here on the update command's
            // connection, which the Connection setter keeps identical to the others.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // Returns 0 when no row has the original key. Unlike the adapter-based Update
                // overloads, this path raises no concurrency exception in that case.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string AGENT_HOST_NAME, string AGENT_USER_NAME, string AGENT_PASSWORD, decimal AGENT_PORT_NUMBER, string OPERATING_SYSTEM, string SEPARATOR, string ORACLE_HOME, string ORACLE_VERSION, string CLIENT_TNS, string SERVER_TNS, string SERVICE, decimal CONNECTION_METHOD, string SYS_PASSWORD, string SYSTEM_PASSWORD, decimal THIN_CLIENT, decimal LISTENER_PORT_NUMBER, string TAG1, string TAG2, string TAG3, string TAG4, string TAG5, string TAG6, string TAG7, string TAG8, string TAG9, string TAG10, System.DateTime LAST_MODIFY_DT_TM, string Original_DATABASE_UID) {
            // A null Original_DATABASE_UID fails the first check in the full overload, so the
            // ArgumentNullException names DATABASE_UID rather than Original_DATABASE_UID.
            return this.Update(Original_DATABASE_UID, AGENT_HOST_NAME, AGENT_USER_NAME, AGENT_PASSWORD, AGENT_PORT_NUMBER, OPERATING_SYSTEM, SEPARATOR, ORACLE_HOME, ORACLE_VERSION, CLIENT_TNS, SERVER_TNS, SERVICE, CONNECTION_METHOD, SYS_PASSWORD, SYSTEM_PASSWORD, THIN_CLIENT, LISTENER_PORT_NUMBER, TAG1, TAG2, TAG3, TAG4, TAG5, TAG6, TAG7, TAG8, TAG9, TAG10, LAST_MODIFY_DT_TM, Original_DATABASE_UID);
        }
    }
}
