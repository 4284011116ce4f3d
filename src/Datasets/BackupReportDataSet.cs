/*
 * Holds three flat tables that BackupReport and BackupFilesReport print, filled from the XML data
 * dictionary stored with a backup history row. ReportOn parses one operation's dictionary and
 * keeps only the pieces that completed within that operation's start and end. It then collects the
 * backup sets of those pieces and copies only the data files and redo logs that belong to those
 * sets. Data file names come from the dictionary's DATAFILE table, matched by file number. The
 * table classes give the '#' columns _NUMBER names, and the row classes expose only the sizes that
 * callers sum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Powder.Utilities;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The rows BackupReport prints for one backup run, taken from the data dictionary stored with
    /// it: the pieces the run wrote and the data files and redo logs in their backup sets.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class BackupReportDataSet : DataSet
    {
        public BackupReportDataSet()
        {
            DataSetName = "BackupReportDataSet";
            Tables.Add(new PIECESDataTable());
            Tables.Add(new BACKUP_DATAFILEDataTable());
            Tables.Add(new BACKUP_REDOLOGDataTable());
        }

        public PIECESDataTable PIECES { get { return (PIECESDataTable)Tables["PIECES"]; } }
        public BACKUP_DATAFILEDataTable BACKUP_DATAFILE { get { return (BACKUP_DATAFILEDataTable)Tables["BACKUP_DATAFILE"]; } }
        public BACKUP_REDOLOGDataTable BACKUP_REDOLOG { get { return (BACKUP_REDOLOGDataTable)Tables["BACKUP_REDOLOG"]; } }

        /// <summary>
        /// Adds the run's rows: the pieces completed between its start and end, and the files and
        /// logs of their backup sets. Rows are appended, so runs can be added one after another.
        /// </summary>
        public void ReportOn(Target target, Catalog.HISTORYRow operation)
        {
            DataDictionary dictionary = new DataDictionary();
            // Reading DATA_DICTIONARY goes through the typed getter, so an operation with no
            // stored dictionary throws StrongTypingException here before anything is added.
            dictionary.ReadXMLWithSchema(operation.DATA_DICTIONARY.AsString());
            HashSet<string> sets = new HashSet<string>();
            foreach (DataRow piece in dictionary.BACKUP_PIECE.Rows)
            {
                DateTime completed = Convert.ToDateTime(piece["COMPLETION_TIME"]);
                // Both bounds are inclusive: with START_DATE 10:00 and END_DATE 10:30, a piece
                // completed at 10:30 is kept and one completed at 10:31 is dropped.
                if (completed < operation.START_DATE || completed > operation.END_DATE) continue;
                // Values are matched to columns by position, so this order must follow the
                // PIECESDataTable constructor; PIECE# lands in PIECE_NUMBER.
                PIECES.Rows.Add(piece["PIECE#"], piece["DEVICE_TYPE"], piece["HANDLE"], piece["START_TIME"], completed, piece["BYTES"]);
                // The set holds each backup set once however many of its pieces were kept, and it
                // later filters files and logs to the sets of kept pieces only.
                sets.Add(backupSet(piece));
            }
            foreach (DataRow file in dictionary.BACKUP_DATAFILE.Rows.Cast<DataRow>().Where(f => sets.Contains(backupSet(f))))
            {
                // Both sides go through Convert.ToDecimal so numbers read from XML compare by
                // value whatever their stored type; with no matching DATAFILE row the NAME stays
                // null.
                DataRow datafile = dictionary.DATAFILE.AsEnumerable().FirstOrDefault(d => Convert.ToDecimal(d["FILE#"]) == Convert.ToDecimal(file["FILE#"]));
                BACKUP_DATAFILE.Rows.Add(file["FILE#"], datafile == null ? null : datafile["NAME"], file["CHECKPOINT_CHANGE#"], file["CHECKPOINT_TIME"], file["BLOCKS"], file["BLOCK_SIZE"]);
            }
            foreach (DataRow log in dictionary.BACKUP_REDOLOG.Rows.Cast<DataRow>().Where(l => sets.Contains(backupSet(l))))
            {
                // The argument order again follows the table constructor: FIRST_TIME fills
                // FIRST_CHANGE_TIME and the '#' columns fill the _NUMBER ones.
                BACKUP_REDOLOG.Rows.Add(log["SEQUENCE#"], log["FIRST_CHANGE#"], log["FIRST_TIME"], log["NEXT_CHANGE#"], log["NEXT_TIME"], log["BLOCKS"], log["BLOCK_SIZE"]);
            }
        }

        /// <summary>
        /// A set is identified by the pair of stamp and count; for SET_STAMP 100 and SET_COUNT 7
        /// the key is "100/7", and it is built the same way for pieces, files and logs so the keys
        /// compare equal.
        /// </summary>
        static string backupSet(DataRow row) { return row["SET_STAMP"] + "/" + row["SET_COUNT"]; }

        public class PIECESDataTable : Catalog.TypedTable<PIECESRow>
        {
            /// <summary>
            /// No primary key is set, so adding the same operation twice gives duplicate rows
            /// rather than a constraint error.
            /// </summary>
            public PIECESDataTable() : base("PIECES", false, "PIECE_NUMBER", typeof(decimal), "DEVICE_TYPE", typeof(string),
                "HANDLE", typeof(string), "START_TIME", typeof(DateTime), "COMPLETION_TIME", typeof(DateTime), "BYTES", typeof(decimal)) { }
        }

        public class PIECESRow : Catalog.TypedRow
        {
            internal PIECESRow(DataRowBuilder builder) : base(builder) { }
            public decimal BYTES { get { return Get<decimal>("BYTES"); } }
        }

        public class BACKUP_DATAFILEDataTable : Catalog.TypedTable<BACKUP_DATAFILERow>
        {
            public BACKUP_DATAFILEDataTable() : base("BACKUP_DATAFILE", false, "FILE_NUMBER", typeof(decimal), "NAME", typeof(string),
                "CHECKPOINT_CHANGE_NUMBER", typeof(decimal), "CHECKPOINT_TIME", typeof(DateTime), "BLOCKS", typeof(decimal), "BLOCK_SIZE", typeof(decimal)) { }
        }

        public class BACKUP_DATAFILERow : Catalog.TypedRow
        {
            internal BACKUP_DATAFILERow(DataRowBuilder builder) : base(builder) { }
            public decimal BLOCKS { get { return Get<decimal>("BLOCKS"); } }
            public decimal BLOCK_SIZE { get { return Get<decimal>("BLOCK_SIZE"); } }
        }

        public class BACKUP_REDOLOGDataTable : Catalog.TypedTable<BACKUP_REDOLOGRow>
        {
            public BACKUP_REDOLOGDataTable() : base("BACKUP_REDOLOG", false, "SEQUENCE_NUMBER", typeof(decimal), "FIRST_CHANGE_NUMBER", typeof(decimal),
                "FIRST_CHANGE_TIME", typeof(DateTime), "NEXT_CHANGE_NUMBER", typeof(decimal), "NEXT_TIME", typeof(DateTime), "BLOCKS", typeof(decimal), "BLOCK_SIZE", typeof(decimal)) { }
        }

        public class BACKUP_REDOLOGRow : Catalog.TypedRow
        {
            internal BACKUP_REDOLOGRow(DataRowBuilder builder) : base(builder) { }
            public decimal BLOCKS { get { return Get<decimal>("BLOCKS"); } }
            public decimal BLOCK_SIZE { get { return Get<decimal>("BLOCK_SIZE"); } }
        }
    }
}
