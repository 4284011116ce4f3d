/*
 * Loads a fixed list of Oracle dictionary and V$ views into DataTables named after each view, and
 * answers questions about the database from those in-memory copies. Refresh clears the set and
 * runs one SELECT per view through AddTable; a view whose query fails is left out, so its accessor
 * then returns null. The properties and methods after it read the snapshot for the version,
 * status, archive mode, DBID, parameter values with home and SID tokens replaced, the latest
 * recoverable SCN and time, and lists of tablespaces and of data, temp and log files to relocate.
 * Refresh must run before any of them. The small classes at the end are the lists these methods
 * return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.Oracle;
using Antlr.StringTemplate;
using Powder.Utilities;
using System.Linq;

namespace Safeguard.Datasets {
	public class DataDictionary : DataSet {
		/// <summary>
		/// Supplies the connection for Refresh(), the ORACLE_HOME and service used to expand
		/// parameter values, and the last-resort init file name in ParameterFileName.
		/// </summary>
		protected Target target;

		public Target Target {
            get { return target; }
            set { target = value; }
        }

        public DataTable BACKUP_SET {
            get { return Tables["V$BACKUP_SET"]; }
        }

        public DataTable BACKUP_PIECE {
            get { return Tables["V$BACKUP_PIECE"]; }
        }

        public DataTable BACKUP_DATAFILE {
            get { return Tables["V$BACKUP_DATAFILE"]; }
        }

        public DataTable BACKUP_REDOLOG {
            get { return Tables["V$BACKUP_REDOLOG"]; }
        }

        public DataTable TABLESPACE {
			get { return Tables["V$TABLESPACE"]; }
		}

		public DataTable DATAFILE {
			get { return Tables["V$DATAFILE"]; }
		}

		public DataTable INSTANCE {
			get { return Tables["V$INSTANCE"]; }
		}

		public DataTable DATABASE {
			get { return Tables["V$DATABASE"]; }
		}

		public DataTable PARAMETER {
			get { return Tables["V$PARAMETER"]; }
		}

		public DataTable CONTROLFILE {
			get { return Tables["V$CONTROLFILE"]; }
		}

		public DataTable LOGFILE {
			get { return Tables["V$LOGFILE"]; }
		}

		public DataTable LOG {
			get { return Tables["V$LOG"]; }
		}

        public DataTable TEMPFILE {
            get { return Tables["V$TEMPFILE"]; }
        }

        public DataTable DBA_USERS {
            get { return Tables["DBA_USERS"]; }
        }

        public DataTable DBA_TABLESPACES {
            get { return Tables["DBA_TABLESPACES"]; }
        }

        public DataTable DATABASE_PROPERTIES {
            get { return Tables["DATABASE_PROPERTIES"]; }
        }

        /// <summary>
        /// Reads the first row of V$INSTANCE, so it throws if that table failed to load or is
        /// empty; MajorOracleVersion and MinorOracleVersion depend on it.
        /// </summary>
        public string Version {
			get { return (string)INSTANCE.Rows[0]["VERSION"]; }
		}

        public string Status {
			get { return (string)INSTANCE.Rows[0]["STATUS"]; }
		}

        public bool ArchiveLogMode {
            get { return DATABASE.Rows[0]["LOG_MODE"].ToString().Equals("ARCHIVELOG"); }
        }

        public int MajorOracleVersion {
            get { return Powder.Utilities.Utilities.OracleVersion(Version, true); }
        }

        public int MinorOracleVersion {
            get { return Powder.Utilities.Utilities.OracleVersion(Version, false); }
        }

        public bool EncryptionAllowed {
            get {
                return Powder.Utilities.Utilities.OracleEncryption(Version);
            }
        }

        public long DBID {
            get { return System.Convert.ToInt64(DATABASE.Rows[0]["DBID"]); }
        }

        public string PFile {
            get { return getParameterValue("pfile"); }
        }

        public string SPFile {
            get { return getParameterValue("spfile"); }
        }

        /// <summary>
        /// The connection comes from the target and is closed in the finally block, even when the
        /// refresh throws.
        /// </summary>
        public void Refresh() {
            OracleConnection oraConnection = target.OracleConnection;
            try {
                Refresh(oraConnection);
            } finally {
                oraConnection.Close();
            }
        }

        /// <summary>
        /// Relations are cleared before Tables so the tables can be removed. Each view is loaded on
        /// its own, so one failed query leaves the others in place.
        /// </summary>
        public void Refresh(OracleConnection connection) {
            #region Clear the instance
            Relations.Clear();
            Tables.Clear();
            #endregion
            #region Populate the instance
            AddTable(connection, "DATABASE_PROPERTIES");
            AddTable(connection, "DBA_USERS");
            AddTable(connection, "DBA_TABLESPACES");
            AddTable(connection, "DBA_DATA_FILES");
            AddTable(connection, "V$INSTANCE");
            AddTable(connection, "V$DATABASE");
            AddTable(connection, "V$PARAMETER");
            AddTable(connection, "V$CONTROLFILE");
            AddTable(connection, "V$TABLESPACE");
            AddTable(connection, "V$DATAFILE");
            AddTable(connection, "V$TEMPFILE");
            AddTable(connection, "V$LOGFILE");
            AddTable(connection, "V$LOG");
            AddTable(connection, "V$BACKUP_SET");
            AddTable(connection, "V$BACKUP_PIECE");
            AddTable(connection, "V$BACKUP_DATAFILE");
            AddTable(connection, "V$BACKUP_REDOLOG");
            AddTable(connection, "V$DATABASE_INCARNATION");
            #endregion
        }

        public void AddTable(OracleConnection connection, String name) {
            // Embedded double quotes are doubled and the name becomes a quoted identifier, so
            // "V$LOG" yields SELECT * FROM "V$LOG". A quoted identifier is case-sensitive, so the
            // name must match the dictionary's own case.
            AddTable(connection, name, String.Format("SELECT * FROM \"{0}\"", name == null ? name : name.Replace("\"", "\"\"")));
        }

        /// <summary>
        /// The {0} placeholder in template receives tag before the query runs.
        /// </summary>
        public void AddTable(OracleConnection connection, String name, String template, String tag) {
            String query = String.Format(template, tag);
            AddTable(connection, name, query);
        }

        /// <summary>
        /// Any error is written to the console and the table is not added. This includes a failed
        /// query and the DuplicateNameException from adding a name already present, so loading the
        /// same name twice keeps the first table.
        /// </summary>
        public void AddTable(OracleConnection connection, String name, String query) {
            try {
                OracleDataAdapter adapter = new OracleDataAdapter(query, connection);
                DataTable table = new DataTable(name);
                adapter.Fill(table);
                Tables.Add(table);
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The name has its single quotes doubled so it stays one literal in the DataView filter.
        /// Returns null when no row matches or when VALUE is DBNull.
        /// </summary>
        public String getParameterValue(String name) {
            StringTemplate sTemplate = new StringTemplate("NAME = '$name$'");
            sTemplate.SetAttribute("name", name == null ? name : name.Replace("'", "''"));
            DataView dataview = new DataView(this.PARAMETER);
            dataview.RowFilter = sTemplate.ToString();
            if (dataview.Count == 0) {
                return null;
            }
            if (dataview[0].Row.IsNull("VALUE")) {
                return null;
            }
            String parameterValue = (String)dataview[0]["VALUE"];
            String oracleHome = target.Database.ORACLE_HOME;
            String oracleSID = target.Database.SERVICE;

            if (parameterValue != null) {

                // Every occurrence is replaced, not only a leading one. With home /u01/app and SID
                // ORCL, "?/dbs/init@.ora" becomes "/u01/app/dbs/initORCL.ora". $ORACLE_HOME is
                // replaced before "?" and "@" are.
                parameterValue = parameterValue
                .Replace("$ORACLE_HOME", oracleHome)
                .Replace("%ORACLE_HOME%", oracleHome)
                .Replace("?", oracleHome)
                .Replace("$ORACLE_SID", oracleSID)
                .Replace("%ORACLE_SID%", oracleSID)
                .Replace("@", oracleSID);

            }
            return parameterValue;
        }

        protected DataRow LatestBackupRedoLog {
            get {
                // Sorting by NEXT_CHANGE# descending puts the highest change number first. An
                // empty or missing table throws here, and the callers below catch it.
                return BACKUP_REDOLOG.Select(null, "NEXT_CHANGE# DESC")[0];
            }
        }

        /// <summary>
        /// Returns -1 when no backup redo log row can be read.
        /// </summary>
        public decimal MaxRecoverableSCN {
            get {
                try {
                    return Convert.ToDecimal(LatestBackupRedoLog["NEXT_CHANGE#"]);
                } catch (Exception) {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when no backup redo log row can be read or NEXT_TIME cannot be
        /// cast.
        /// </summary>
        public DateTime MaxRecoverableTime {
            get {
                try {
                    return (DateTime)LatestBackupRedoLog["NEXT_TIME"];
                } catch (Exception) {
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Same test as ArchiveLogMode, but any failure, such as V$DATABASE not loaded, yields
        /// false instead of an exception.
        /// </summary>
        public bool ArchiveLog {
            get {
                try {
                    return DATABASE.Rows[0]["LOG_MODE"].ToString().Equals("ARCHIVELOG");
                } catch (Exception) {
                    return false;
                }
            }
        }

        /// <summary>
        /// Tries spfile, then pfile, then ifile, then the target's init file name. Only null moves
        /// on to the next source, so an empty string value is returned as it is.
        /// </summary>
        public string ParameterFileName {
            get {
                string parameterFileName = getParameterValue("spfile");
                if (parameterFileName == null) {
                    parameterFileName = getParameterValue("pfile");
                }
                if (parameterFileName == null) {
                    parameterFileName = getParameterValue("ifile");
                }
                if (parameterFileName == null) {
                    parameterFileName = target.InitFileName;
                }
                return parameterFileName;
			}
        }

        /// <summary>
        /// Builds one entry per row with Selected left false. Convert.ToInt32 throws on a DBNull or
        /// out-of-range key, which aborts the whole list.
        /// </summary>
        protected RecoverableObjects databaseObjects(DataTable table, string keyColumn, string nameColumn) {
            RecoverableObjects objects = new RecoverableObjects();
            foreach (DataRow row in table.Rows) {
                RecoverableObject recoverableObject = new RecoverableObject();
                recoverableObject.ID = Convert.ToInt32(row[keyColumn]);
                recoverableObject.Name = Convert.ToString(row[nameColumn]);
                objects.Add(recoverableObject);
            }
            return objects;
        }

        public RecoverableObjects RecoverableTablespaces {
            get {
                DataTable table = Tables["V$TABLESPACE"];
                return databaseObjects(table, "TS#", "NAME");
            }
        }

        public RecoverableObjects RecoverableDataFiles {
            get {
                DataTable table = Tables["V$DATAFILE"];
                return databaseObjects(table, "FILE#", "NAME");
            }
        }

        public OracleParameters GetNonDefaultParameters() {
            // Makes the filter comparisons case-insensitive, so NAME <> 'SPFILE' excludes the
            // lowercase 'spfile' row and 'FALSE' matches either case. The setting stays on the
            // shared PARAMETER table after this call.
            PARAMETER.CaseSensitive = false;
            DataView view = new DataView(PARAMETER);
            view.RowFilter = "VALUE IS NOT NULL AND ISDEFAULT = 'FALSE' AND NAME <> 'SPFILE'";
            // The ISDEPRECATED condition is appended only for major version 10 and above.
            if (MajorOracleVersion >= 10) {
                view.RowFilter += " AND ISDEPRECATED = 'FALSE'";
            }
            view.Sort = "NAME";
            OracleParameters parameters = new OracleParameters();
            foreach (DataRowView row in view) {
                parameters.Add(row["NAME"].ToString(), row["VALUE"].ToString());
            }
            return parameters;
        }

        public DataFiles GetRelocatableDataFiles() {
            // Data files are listed only when the major version is at least 8.
            return getRelocatableFiles(DATAFILE, 8);
        }

        public DataFiles GetRelocatableTempFiles() {
            // Temp files are listed only when the major version is at least 10.
            return getRelocatableFiles(TEMPFILE, 10);
        }

        /// <summary>
        /// Returns an empty list below requireVersion. Otherwise it inner-joins tablespaces to
        /// files on TS#, so a file with no matching tablespace is dropped. Field&lt;decimal&gt;
        /// requires TS# to be stored as decimal and throws otherwise. NewName starts equal to
        /// OldName for the caller to change.
        /// </summary>
        protected DataFiles getRelocatableFiles(DataTable table, int requireVersion) {
            DataFiles files = new DataFiles();
            if (MajorOracleVersion >= requireVersion) {
                var result = from tablespace in TABLESPACE.AsEnumerable() join datafile in table.AsEnumerable() on tablespace.Field<decimal>("TS#")
                                                                   equals datafile.Field<decimal>("TS#") select new DataFile() { Tablespace = (string)tablespace["NAME"], OldName = (string)datafile["NAME"], NewName = (string)datafile["NAME"] };
                files.AddRange(result);
            }
            return files;
        }

        public LogFiles GetRelocatableLogFiles() {
            // Joins each redo log group to its members on GROUP#, giving one LogFile per member. A
            // group with two members yields two entries, each carrying the group's BYTES as Size.
            var result = LOG.AsEnumerable().Join(LOGFILE.AsEnumerable(), logGroup => logGroup.Field<decimal>("GROUP#"), logFile => logFile.Field<decimal>("GROUP#"),
                (logGroup, logFile) => new LogFile() {
                    Group = (int)(logGroup.Field<decimal>("GROUP#")),
                    Size = (long)(logGroup.Field<decimal>("BYTES")),
                    OldName = logFile.Field<string>("MEMBER"),
                    NewName = logFile.Field<string>("MEMBER"),
                });
            LogFiles files = new LogFiles();
            files.AddRange(result);
            return files;
        }
    }

    /// <summary>
    /// Holds the current path and a target path for a file that may be moved.
    /// </summary>
    public abstract class OracleFile {
        public String OldName { get; set; }
        public String NewName { get; set; }
    }

	public class DataFile : OracleFile {
        public String Tablespace { get; set; }
    }

    public class DataFiles : System.Collections.Generic.List<DataFile> { }

    public class LogFile : OracleFile {
        public int Group { get; set; }
        public long Size { get; set; }
    }

    public class LogFiles : System.Collections.Generic.List<LogFile> { }

    /// <summary>
    /// Pairs a source user with the user it maps to.
    /// </summary>
    public class ImportMap {
        public String FromUser { get; set; }
		public String ToUser { get; set; }
    }

    public class ImportMaps : System.Collections.Generic.List<ImportMap> { }

    public class ExportObject {
        /// <summary>
        /// Gets or sets whether this object is selected
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// Gets or sets the name of this object
        /// </summary>
        public String Name { get; set; }
    }

    public class ExportObjects : System.Collections.Generic.List<ExportObject> { }

    public class RecoverableObject {
        /// <summary>
        /// Gets or sets whether this object is selected for recovery
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// Gets or sets the object ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Gets or sets the name of this object
        /// </summary>
        public String Name { get; set; }
    }

    public class RecoverableObjects : List<RecoverableObject> { }
}
