/*
 * Declares the catalog DataSet by hand: four tables built on a generic TypedTable base that takes
 * column name/type pairs, and row classes whose getters check for DBNull and whose setters write
 * the column directly. The connection half of this partial class fills DATABASES and hands out
 * adapters that read into these tables. The table names given to the constructors are the keys the
 * accessor properties look up in Tables, so the two must match. The DataTable machinery creates
 * rows through NewRowFromBuilder, so each row class only needs a constructor taking a
 * DataRowBuilder, and that constructor can stay internal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The typed catalog: registered databases, their schedules, the run history and the summary
    /// the history queries return. Column names and types follow the catalog's table adapters.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class Catalog : DataSet
    {
        /// <summary>
        /// Each table is created empty with its columns and key; the adapters fill them later.
        /// </summary>
        public Catalog()
        {
            DataSetName = "Catalog";
            Tables.Add(new DATABASESDataTable());
            Tables.Add(new SCHEDULESDataTable());
            Tables.Add(new HISTORYDataTable());
            Tables.Add(new SummaryDataTable());
        }

        /// <summary>
        /// Lookups are by TableName; if a constructor's name changed, the collection would find no
        /// table and these properties would return null.
        /// </summary>
        public DATABASESDataTable DATABASES { get { return (DATABASESDataTable)Tables["DATABASES"]; } }
        public SCHEDULESDataTable SCHEDULES { get { return (SCHEDULESDataTable)Tables["SCHEDULES"]; } }
        public HISTORYDataTable HISTORY { get { return (HISTORYDataTable)Tables["HISTORY"]; } }
        public SummaryDataTable Summary { get { return (SummaryDataTable)Tables["Summary"]; } }

        /// <summary>
        /// A table whose rows are of type TRow; the columns are given as name/type pairs, the first
        /// one being the key when key is true.
        /// </summary>
        public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// The columns array must alternate name and type: ("A", typeof(string), "B",
            /// typeof(decimal)) adds column A as string and column B as decimal, and column 0
            /// becomes the key when key is true.
            /// </summary>
            protected TypedTable(string name, bool key, params object[] columns)
            {
                TableName = name;
                for (int i = 0; i < columns.Length; i += 2) Columns.Add((string)columns[i], (Type)columns[i + 1]);
                // A primary key lets the table find rows by key and makes it reject a second row
                // with the same key; DATABASES, SCHEDULES and HISTORY use one, while Summary and
                // the report tables do not.
                if (key) PrimaryKey = new DataColumn[] { Columns[0] };
            }
            /// <summary>
            /// The row count, so callers can loop by index together with the indexer below.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder creates every row as TRow.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            protected TRow NewTypedRow() { return (TRow)NewRow(); }
            protected void AddTypedRow(TRow row) { Rows.Add(row); }
            /// <summary>
            /// Tells DataTable which row type it holds, so rows and row arrays it builds internally
            /// are of TRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
            /// <summary>
            /// DataTable calls this when cloning or copying, so the copy has the same derived type;
            /// each derived table here has a public parameterless constructor, which Activator
            /// needs.
            /// </summary>
            protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Row constructors are internal, so NonPublic is included in the binding flags;
                // the builder is the only argument, and without this override rows would be plain
                // DataRow and every typed cast would fail.
                return (DataRow)Activator.CreateInstance(typeof(TRow), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { builder }, null);
            }
        }

        /// <summary>
        /// A row with typed access; reading a null column throws StrongTypingException as typed
        /// rows do, so callers check IsXNull first.
        /// </summary>
        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// After the DBNull check the value is unboxed with a direct cast, so T must be the
            /// column's exact type; reading a decimal column as int throws InvalidCastException.
            /// </summary>
            protected T Get<T>(string column)
            {
                object value = this[column];
                // This matches the exception generated typed rows throw, so callers that handle
                // StrongTypingException behave the same way here.
                if (value is DBNull) throw new StrongTypingException(string.Format("The value for column '{0}' in table '{1}' is DBNull.", column, Table.TableName), null);
                return (T)value;
            }
        }

        public class DATABASESDataTable : TypedTable<DATABASESRow>
        {
            /// <summary>
            /// DATABASE_UID is the key. Ports, CONNECTION_METHOD and THIN_CLIENT are decimal, as
            /// the adapters supply them, so callers convert them where they need an int or a flag.
            /// </summary>
            public DATABASESDataTable() : base("DATABASES", true,
                "DATABASE_UID", typeof(string), "AGENT_HOST_NAME", typeof(string), "AGENT_USER_NAME", typeof(string),
                "AGENT_PASSWORD", typeof(string), "AGENT_PORT_NUMBER", typeof(decimal), "OPERATING_SYSTEM", typeof(string),
                "SEPARATOR", typeof(string), "ORACLE_HOME", typeof(string), "ORACLE_VERSION", typeof(string),
                "CLIENT_TNS", typeof(string), "SERVER_TNS", typeof(string), "SERVICE", typeof(string),
                "CONNECTION_METHOD", typeof(decimal), "SYS_PASSWORD", typeof(string), "SYSTEM_PASSWORD", typeof(string),
                "THIN_CLIENT", typeof(decimal), "LISTENER_PORT_NUMBER", typeof(decimal),
                "TAG1", typeof(string), "TAG2", typeof(string), "TAG3", typeof(string), "TAG4", typeof(string), "TAG5", typeof(string),
                "TAG6", typeof(string), "TAG7", typeof(string), "TAG8", typeof(string), "TAG9", typeof(string), "TAG10", typeof(string),
                "LAST_MODIFY_DT_TM", typeof(DateTime)) { }
            /// <summary>
            /// The new row is detached and carries the table's columns; it joins the table only
            /// through AddDATABASESRow, and Commit then writes it as an insert.
            /// </summary>
            public DATABASESRow NewDATABASESRow() { return NewTypedRow(); }
            public void AddDATABASESRow(DATABASESRow row) { AddTypedRow(row); }
            /// <summary>
            /// DataColumn objects for binding, filtering or editing by column rather than by name
            /// string.
            /// </summary>
            public DataColumn DATABASE_UIDColumn { get { return Columns["DATABASE_UID"]; } }
            public DataColumn AGENT_HOST_NAMEColumn { get { return Columns["AGENT_HOST_NAME"]; } }
            public DataColumn AGENT_USER_NAMEColumn { get { return Columns["AGENT_USER_NAME"]; } }
            public DataColumn AGENT_PASSWORDColumn { get { return Columns["AGENT_PASSWORD"]; } }
            public DataColumn AGENT_PORT_NUMBERColumn { get { return Columns["AGENT_PORT_NUMBER"]; } }
            public DataColumn OPERATING_SYSTEMColumn { get { return Columns["OPERATING_SYSTEM"]; } }
            public DataColumn SEPARATORColumn { get { return Columns["SEPARATOR"]; } }
            public DataColumn ORACLE_HOMEColumn { get { return Columns["ORACLE_HOME"]; } }
            public DataColumn CLIENT_TNSColumn { get { return Columns["CLIENT_TNS"]; } }
            public DataColumn SERVER_TNSColumn { get { return Columns["SERVER_TNS"]; } }
            public DataColumn SERVICEColumn { get { return Columns["SERVICE"]; } }
            public DataColumn CONNECTION_METHODColumn { get { return Columns["CONNECTION_METHOD"]; } }
            public DataColumn SYS_PASSWORDColumn { get { return Columns["SYS_PASSWORD"]; } }
            public DataColumn SYSTEM_PASSWORDColumn { get { return Columns["SYSTEM_PASSWORD"]; } }
            public DataColumn THIN_CLIENTColumn { get { return Columns["THIN_CLIENT"]; } }
            public DataColumn LISTENER_PORT_NUMBERColumn { get { return Columns["LISTENER_PORT_NUMBER"]; } }
            public DataColumn TAG1Column { get { return Columns["TAG1"]; } }
            public DataColumn TAG2Column { get { return Columns["TAG2"]; } }
            public DataColumn TAG3Column { get { return Columns["TAG3"]; } }
            public DataColumn TAG4Column { get { return Columns["TAG4"]; } }
            public DataColumn TAG5Column { get { return Columns["TAG5"]; } }
            public DataColumn TAG6Column { get { return Columns["TAG6"]; } }
            public DataColumn TAG7Column { get { return Columns["TAG7"]; } }
            public DataColumn TAG8Column { get { return Columns["TAG8"]; } }
            public DataColumn TAG9Column { get { return Columns["TAG9"]; } }
            public DataColumn TAG10Column { get { return Columns["TAG10"]; } }
            public DataColumn LAST_MODIFY_DT_TMColumn { get { return Columns["LAST_MODIFY_DT_TM"]; } }
        }

        public class DATABASESRow : TypedRow
        {
            internal DATABASESRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Because this is the key, setting a value already used by another row of the table
            /// throws ConstraintException.
            /// </summary>
            public string DATABASE_UID { get { return Get<string>("DATABASE_UID"); } set { this["DATABASE_UID"] = value; } }
            public string AGENT_HOST_NAME { get { return Get<string>("AGENT_HOST_NAME"); } set { this["AGENT_HOST_NAME"] = value; } }
            public string AGENT_USER_NAME { get { return Get<string>("AGENT_USER_NAME"); } set { this["AGENT_USER_NAME"] = value; } }
            public string AGENT_PASSWORD { get { return Get<string>("AGENT_PASSWORD"); } set { this["AGENT_PASSWORD"] = value; } }
            /// <summary>
            /// Stored as decimal; a caller needing an int port must convert it.
            /// </summary>
            public decimal AGENT_PORT_NUMBER { get { return Get<decimal>("AGENT_PORT_NUMBER"); } set { this["AGENT_PORT_NUMBER"] = value; } }
            public string OPERATING_SYSTEM { get { return Get<string>("OPERATING_SYSTEM"); } set { this["OPERATING_SYSTEM"] = value; } }
            public string SEPARATOR { get { return Get<string>("SEPARATOR"); } set { this["SEPARATOR"] = value; } }
            public string ORACLE_HOME { get { return Get<string>("ORACLE_HOME"); } set { this["ORACLE_HOME"] = value; } }
            public string ORACLE_VERSION { get { return Get<string>("ORACLE_VERSION"); } set { this["ORACLE_VERSION"] = value; } }
            public string CLIENT_TNS { get { return Get<string>("CLIENT_TNS"); } set { this["CLIENT_TNS"] = value; } }
            public string SERVER_TNS { get { return Get<string>("SERVER_TNS"); } set { this["SERVER_TNS"] = value; } }
            public string SERVICE { get { return Get<string>("SERVICE"); } set { this["SERVICE"] = value; } }
            public decimal CONNECTION_METHOD { get { return Get<decimal>("CONNECTION_METHOD"); } set { this["CONNECTION_METHOD"] = value; } }
            public string SYS_PASSWORD { get { return Get<string>("SYS_PASSWORD"); } set { this["SYS_PASSWORD"] = value; } }
            public string SYSTEM_PASSWORD { get { return Get<string>("SYSTEM_PASSWORD"); } set { this["SYSTEM_PASSWORD"] = value; } }
            public decimal THIN_CLIENT { get { return Get<decimal>("THIN_CLIENT"); } set { this["THIN_CLIENT"] = value; } }
            public decimal LISTENER_PORT_NUMBER { get { return Get<decimal>("LISTENER_PORT_NUMBER"); } set { this["LISTENER_PORT_NUMBER"] = value; } }
            public string TAG1 { get { return Get<string>("TAG1"); } set { this["TAG1"] = value; } }
            public string TAG2 { get { return Get<string>("TAG2"); } set { this["TAG2"] = value; } }
            public string TAG3 { get { return Get<string>("TAG3"); } set { this["TAG3"] = value; } }
            public string TAG4 { get { return Get<string>("TAG4"); } set { this["TAG4"] = value; } }
            public string TAG5 { get { return Get<string>("TAG5"); } set { this["TAG5"] = value; } }
            public string TAG6 { get { return Get<string>("TAG6"); } set { this["TAG6"] = value; } }
            public string TAG7 { get { return Get<string>("TAG7"); } set { this["TAG7"] = value; } }
            public string TAG8 { get { return Get<string>("TAG8"); } set { this["TAG8"] = value; } }
            public string TAG9 { get { return Get<string>("TAG9"); } set { this["TAG9"] = value; } }
            public string TAG10 { get { return Get<string>("TAG10"); } set { this["TAG10"] = value; } }
            public DateTime LAST_MODIFY_DT_TM { get { return Get<DateTime>("LAST_MODIFY_DT_TM"); } set { this["LAST_MODIFY_DT_TM"] = value; } }
            /// <summary>
            /// ORACLE_VERSION is the one DATABASES column with a null test, so every other property
            /// here throws if its column holds DBNull.
            /// </summary>
            public bool IsORACLE_VERSIONNull() { return IsNull("ORACLE_VERSION"); }
        }

        public class SCHEDULESDataTable : TypedTable<SCHEDULESRow>
        {
            /// <summary>
            /// Each schedule is keyed by SCHEDULE_UID and points to its database through
            /// DATABASE_UID; its definition is kept as bytes in XML.
            /// </summary>
            public SCHEDULESDataTable() : base("SCHEDULES", true,
                "SCHEDULE_UID", typeof(string), "DATABASE_UID", typeof(string), "ENABLED", typeof(decimal),
                "XML", typeof(byte[]), "LAST_MODIFY_DT_TM", typeof(DateTime)) { }
            /// <summary>
            /// As with DATABASES, the new row stays detached until it is added.
            /// </summary>
            public SCHEDULESRow NewSCHEDULESRow() { return NewTypedRow(); }
            public void AddSCHEDULESRow(SCHEDULESRow row) { AddTypedRow(row); }
        }

        public class SCHEDULESRow : TypedRow
        {
            internal SCHEDULESRow(DataRowBuilder builder) : base(builder) { }
            public string SCHEDULE_UID { get { return Get<string>("SCHEDULE_UID"); } set { this["SCHEDULE_UID"] = value; } }
            public string DATABASE_UID { get { return Get<string>("DATABASE_UID"); } set { this["DATABASE_UID"] = value; } }
            /// <summary>
            /// ENABLED is a number, not a bool, so callers compare it to a value rather than
            /// testing it directly.
            /// </summary>
            public decimal ENABLED { get { return Get<decimal>("ENABLED"); } set { this["ENABLED"] = value; } }
            /// <summary>
            /// The getter returns the array held in the column, so changes made to it show up in
            /// the row without a setter call.
            /// </summary>
            public byte[] XML { get { return Get<byte[]>("XML"); } set { this["XML"] = value; } }
            public DateTime LAST_MODIFY_DT_TM { get { return Get<DateTime>("LAST_MODIFY_DT_TM"); } set { this["LAST_MODIFY_DT_TM"] = value; } }
        }

        public class HISTORYDataTable : TypedTable<HISTORYRow>
        {
            /// <summary>
            /// One row per execution keyed by EXECUTION_UID; XML, DATA_DICTIONARY and CONTROL_FILE
            /// hold stored documents as bytes, and BackupReportDataSet reads DATA_DICTIONARY.
            /// </summary>
            public HISTORYDataTable() : base("HISTORY", true,
                "EXECUTION_UID", typeof(string), "DATABASE_UID", typeof(string), "SCHEDULE_UID", typeof(string),
                "DESCRIPTION", typeof(string), "START_DATE", typeof(DateTime), "END_DATE", typeof(DateTime),
                "RETURN_CODE", typeof(decimal), "FILE_TRANSFER_FAILURE", typeof(decimal), "DATA_BYTES", typeof(decimal),
                "LOG_BYTES", typeof(decimal), "XML", typeof(byte[]), "DATA_DICTIONARY", typeof(byte[]), "CONTROL_FILE", typeof(byte[])) { }
            public HISTORYRow NewHISTORYRow() { return NewTypedRow(); }
            public void AddHISTORYRow(HISTORYRow row) { AddTypedRow(row); }
        }

        public class HISTORYRow : TypedRow
        {
            internal HISTORYRow(DataRowBuilder builder) : base(builder) { }
            public string EXECUTION_UID { get { return Get<string>("EXECUTION_UID"); } set { this["EXECUTION_UID"] = value; } }
            public string DATABASE_UID { get { return Get<string>("DATABASE_UID"); } set { this["DATABASE_UID"] = value; } }
            public string SCHEDULE_UID { get { return Get<string>("SCHEDULE_UID"); } set { this["SCHEDULE_UID"] = value; } }
            public string DESCRIPTION { get { return Get<string>("DESCRIPTION"); } set { this["DESCRIPTION"] = value; } }
            /// <summary>
            /// START_DATE and END_DATE bound which backup pieces BackupReportDataSet takes from
            /// this run's dictionary.
            /// </summary>
            public DateTime START_DATE { get { return Get<DateTime>("START_DATE"); } set { this["START_DATE"] = value; } }
            public DateTime END_DATE { get { return Get<DateTime>("END_DATE"); } set { this["END_DATE"] = value; } }
            public decimal RETURN_CODE { get { return Get<decimal>("RETURN_CODE"); } set { this["RETURN_CODE"] = value; } }
            public decimal FILE_TRANSFER_FAILURE { get { return Get<decimal>("FILE_TRANSFER_FAILURE"); } set { this["FILE_TRANSFER_FAILURE"] = value; } }
            public decimal DATA_BYTES { get { return Get<decimal>("DATA_BYTES"); } set { this["DATA_BYTES"] = value; } }
            public decimal LOG_BYTES { get { return Get<decimal>("LOG_BYTES"); } set { this["LOG_BYTES"] = value; } }
            public byte[] XML { get { return Get<byte[]>("XML"); } set { this["XML"] = value; } }
            public byte[] DATA_DICTIONARY { get { return Get<byte[]>("DATA_DICTIONARY"); } set { this["DATA_DICTIONARY"] = value; } }
            public byte[] CONTROL_FILE { get { return Get<byte[]>("CONTROL_FILE"); } set { this["CONTROL_FILE"] = value; } }
            /// <summary>
            /// Check this before reading DATA_DICTIONARY, whose getter throws on DBNull.
            /// </summary>
            public bool IsDATA_DICTIONARYNull() { return IsNull("DATA_DICTIONARY"); }
        }

        public class SummaryDataTable : TypedTable<SummaryRow>
        {
            /// <summary>
            /// The summary table has no key: it holds query results that join runs to their
            /// database fields, with STATUS and DATA_DICTIONARY_SIZE computed by the query.
            /// </summary>
            public SummaryDataTable() : base("Summary", false,
                "DATABASE_UID", typeof(string), "SCHEDULE_UID", typeof(string), "EXECUTION_UID", typeof(string),
                "AGENT_HOST_NAME", typeof(string), "CLIENT_TNS", typeof(string), "SERVICE", typeof(string),
                "DESCRIPTION", typeof(string), "START_DATE", typeof(DateTime), "END_DATE", typeof(DateTime),
                "RETURN_CODE", typeof(decimal), "FILE_TRANSFER_FAILURE", typeof(decimal), "DATA_BYTES", typeof(decimal),
                "LOG_BYTES", typeof(decimal), "STATUS", typeof(string), "DATA_DICTIONARY_SIZE", typeof(decimal)) { }
        }

        public class SummaryRow : TypedRow
        {
            internal SummaryRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only three of the fifteen columns have properties, and all are read-only; read the
            /// rest by column name.
            /// </summary>
            public string EXECUTION_UID { get { return Get<string>("EXECUTION_UID"); } }
            public decimal RETURN_CODE { get { return Get<decimal>("RETURN_CODE"); } }
            /// <summary>
            /// BackupFilesReport skips runs where this is zero; a null value would throw here
            /// instead.
            /// </summary>
            public decimal DATA_DICTIONARY_SIZE { get { return Get<decimal>("DATA_DICTIONARY_SIZE"); } }
        }
    }
}
