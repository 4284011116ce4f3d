using System;
using System.Collections.Generic;
using System.Data;
using Powder.Utilities;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The members of the catalog that reach a target database or its agent.
    /// </summary>
    public partial class Catalog
    {
        /// <summary>
        /// One Target per database, kept while the catalog is connected, so its connection, data
        /// dictionary and agent carry from one call to the next (PingDatabase, Disconnect).
        /// </summary>
        public Target GetTarget(DATABASESRow database)
        {
            if (database == null) return null;
            Target target;
            if (!targets.TryGetValue(database.DATABASE_UID, out target))
            {
                target = new Target();
                target.Catalog = this;
                targets[database.DATABASE_UID] = target;
            }
            target.Database = database;
            return target;
        }

        protected Dictionary<string, Target> targets = new Dictionary<string, Target>();

        public Target GetTarget(string databaseUID)
        {
            return GetTarget((DATABASESRow)DATABASES.Rows.Find(databaseUID));
        }

        /// <summary>
        /// Stores one completed job in HISTORY. For a backup the target's data dictionary and the
        /// agent's backup control file are kept with it, for the recovery wizard and reports.
        /// </summary>
        public void LogRemoteJob(RemoteJob remoteJob)
        {
            HISTORYDataTable table = new HISTORYDataTable();
            HISTORYRow row = table.NewHISTORYRow();
            XMLScript script = remoteJob.XMLScript;
            row.EXECUTION_UID = remoteJob.ExecutionUID;
            row.DATABASE_UID = remoteJob.DatabaseUID;
            row.SCHEDULE_UID = remoteJob.ScheduleUID;
            row.DESCRIPTION = script.Description;
            row.START_DATE = remoteJob.Started.AsDotNetDate();
            row.END_DATE = remoteJob.Completed.AsDotNetDate();
            row.RETURN_CODE = remoteJob.ReturnCode;
            row.FILE_TRANSFER_FAILURE = remoteJob.FileTransferCommands.Failed.AsDecimal();
            row.DATA_BYTES = remoteJob.FileTransferCommands.TotalBytes("-DATA-");
            row.LOG_BYTES = remoteJob.FileTransferCommands.TotalBytes("-ARCHIVELOG-");
            row.XML = remoteJob.ToXML().AsBytes();
            if (script is BackupScript)
            {
                Target target = GetTarget(remoteJob.DatabaseUID);
                target.Connect(true, false);
                row.DATA_DICTIONARY = target.DataDictionary.WriteXMLWithSchema().AsBytes();
                row.CONTROL_FILE = target.GetBackupControlFile();
            }
            table.AddHISTORYRow(row);
            NewHistoryTableAdapter().Update(table);
        }
    }
}
