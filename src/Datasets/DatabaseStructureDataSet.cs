/*
 * Holds the data for a database structure report as a DataSet of four tables. Each table is built
 * by the Catalog.TypedTable base from a table name, a flag and name/type pairs for its columns.
 * The constructor adds all four, and each property finds its table again by that same fixed name.
 * The Add...Row methods fill columns by position, in the order the base constructor declares them.
 */
using System;
using System.Data;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The rows DatabaseStructureReport prints: control files, data and temp files by tablespace,
    /// redo log members and non-default parameters.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DatabaseStructureDataSet : DataSet
    {
        public DatabaseStructureDataSet()
        {
            DataSetName = "DatabaseStructureDataSet";
            Tables.Add(new ControlFilesDataTable());
            Tables.Add(new DataFilesDataTable());
            Tables.Add(new LogFilesDataTable());
            Tables.Add(new ParametersDataTable());
        }

        /// <summary>
        /// A name that differs from the one passed to the table's base constructor makes the lookup
        /// return null.
        /// </summary>
        public ControlFilesDataTable ControlFiles { get { return (ControlFilesDataTable)Tables["ControlFiles"]; } }
        public DataFilesDataTable DataFiles { get { return (DataFilesDataTable)Tables["DataFiles"]; } }
        public LogFilesDataTable LogFiles { get { return (LogFilesDataTable)Tables["LogFiles"]; } }
        public ParametersDataTable Parameters { get { return (ParametersDataTable)Tables["Parameters"]; } }

        /// <summary>
        /// Control files and parameters use plain DataRow, as no typed getters are needed for them.
        /// </summary>
        public class ControlFilesDataTable : Catalog.TypedTable<DataRow>
        {
            public ControlFilesDataTable() : base("ControlFiles", false, "Name", typeof(string)) { }
            public void AddControlFilesRow(string name) { Rows.Add(name); }
        }

        public class DataFilesDataTable : Catalog.TypedTable<DataFilesRow>
        {
            public DataFilesDataTable() : base("DataFiles", false, "Tablespace", typeof(string), "Name", typeof(string), "Size", typeof(decimal)) { }
            public void AddDataFilesRow(string tablespace, string name, decimal size) { Rows.Add(tablespace, name, size); }
        }

        public class DataFilesRow : Catalog.TypedRow
        {
            internal DataFilesRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Size is the only typed getter, read through TypedRow.Get.
            /// </summary>
            public decimal Size { get { return Get<decimal>("Size"); } }
        }

        public class LogFilesDataTable : Catalog.TypedTable<LogFilesRow>
        {
            public LogFilesDataTable() : base("LogFiles", false, "GROUP_NUMBER", typeof(decimal), "MEMBER", typeof(string), "Size", typeof(decimal)) { }
            /// <summary>
            /// Arguments follow the declared column order: GROUP_NUMBER, MEMBER, Size.
            /// </summary>
            public void AddLogFilesRow(decimal group, string member, decimal size) { Rows.Add(group, member, size); }
        }

        public class LogFilesRow : Catalog.TypedRow
        {
            internal LogFilesRow(DataRowBuilder builder) : base(builder) { }
            public decimal Size { get { return Get<decimal>("Size"); } }
        }

        public class ParametersDataTable : Catalog.TypedTable<DataRow>
        {
            public ParametersDataTable() : base("Parameters", false, "Name", typeof(string), "Value", typeof(string)) { }
            public void AddParametersRow(string name, string value) { Rows.Add(name, value); }
        }
    }
}
