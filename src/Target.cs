/*
 * Represents one catalogued Oracle database reached two ways: a direct SYSDBA connection for SQL
 * and data dictionary refreshes, and a remote agent service for file access and running jobs.
 * Paths to parameter, password, network and control files are built from the DATABASES row's home,
 * SID and separator, with the Windows or Linux layout chosen from the separator. Config file edits
 * read the remote file, change the parsed tree, back the old file up and write the new one.
 * Maintenance tasks become RemoteJobs carrying an XML script, run through the agent and logged to
 * the catalog; schedules are stored in the catalog and pushed to the agent. The DATABASES row must
 * be set before nearly any member is used, and Catalog before jobs are run, logged or scheduled.
 */
#region imports

using System;
using System.IO;
using System.Data;
using Powder.Utilities;
using System.Collections.Generic;
using Antlr.StringTemplate;
using Safeguard.Datasets;
using System.Linq;
using System.Text;
using System.Threading;
using Safeguard.Templates;
using Safeguard.AgentSmithWebService;
using Safeguard.AutoUpdateWebService;
using Devart.Data.Oracle;

#endregion
namespace Safeguard
{
    public class Target
    {
        /// <summary>
        /// Catalog row that supplies every host, port, password, home path and SID used here.
        /// </summary>
        protected Catalog.DATABASESRow database;
        /// <summary>
        /// Created lazily on first read from the row's agent settings, so changing Database
        /// afterwards keeps the old agent unless this is set again, for example to null to force a
        /// rebuild.
        /// </summary>
        public AgentSmith Agent { get { if (agent == null) agent = NewAgent(); return agent; } set { agent = value; } }
        public Catalog Catalog { get { return catalog; } set { catalog = value; } }
        public Catalog.DATABASESRow Database { get { return database; } set { database = value; } }
        /// <summary>
        /// Builds a fresh agent client on each call from the row's agent user, decrypted password,
        /// host and port; Agent caches one of these.
        /// </summary>
        public AgentSmith NewAgent()
        {
            return AgentUtilities.NewAgent(database.AGENT_USER_NAME, database.AGENT_PASSWORD.Decrypt(), database.AGENT_HOST_NAME, (int)database.AGENT_PORT_NUMBER);
        }
        protected Catalog catalog;
        protected AgentSmith agent;
        /// <summary>
        /// Starts as an unopened connection, so the first Connect finds it closed and builds a
        /// connection string.
        /// </summary>
        protected OracleConnection connection = new OracleConnection();
        public DataDictionary DataDictionary { get { return dataDictionary; } }
        protected DataDictionary dataDictionary = new DataDictionary();
        public OracleConnection OracleConnection { get { return connection; } }
        /// <summary>
        /// Gives the data dictionary a reference back to this target.
        /// </summary>
        public Target()
        {
            dataDictionary.Target = this;
        }
        /// <summary>
        /// Builds and opens a SYS connection in SYSDBA mode only when there is none or it is
        /// closed; otherwise the existing connection is reused as is. In thin-client mode it
        /// connects directly to the agent host, listener port and SID; otherwise the row's TNS
        /// alias serves as the server. Passing poolConnection false adds pooling=false. When
        /// refresh is true the dictionary is reloaded whether or not a new connection was opened.
        /// </summary>
        public void Connect(bool refresh, bool poolConnection)
        {
            if (connection == null || connection.State == ConnectionState.Closed)
            {
                OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
                builder.UserId = "SYS";
                builder.Password = database.SYS_PASSWORD.Decrypt();
                builder.ConnectMode = OracleConnectMode.SysDba;
                if (Utilities.BooleanValue(database.THIN_CLIENT))
                {
                    builder.Direct = true;
                    builder.Server = database.AGENT_HOST_NAME;
                    builder.Port = (int)database.LISTENER_PORT_NUMBER;
                    builder.Sid = database.SERVICE;
                }
                else
                {
                    builder.Server = database.CLIENT_TNS;
                }
                if (!poolConnection) builder.Add("pooling", "false");
                connection = new OracleConnection();
                connection.ConnectionString = builder.ToString();
                connection.Open();
            }
            if (refresh) DataDictionary.Refresh();
        }
        public void Disconnect()
        {
            // Closing sets State to Closed, so the next Connect rebuilds the connection string
            // from the row.
            connection.Close();
            connection.ConnectionString = null;
        }
        /// <summary>
        /// PingDatabase uses this to choose between refreshing the dictionary and connecting first.
        /// </summary>
        public bool Active { get { return DataDictionary.INSTANCE != null; } }
        /// <summary>
        /// Builds type + SID + .ora in the instance config directory: type init with SID ORCL on a
        /// Linux home /u01/oracle gives /u01/oracle/dbs/initORCL.ora.
        /// </summary>
        protected string ParameterFileName(string type)
        {
            StringTemplate file = new StringTemplate("$type$$sid$.ora");
            file.SetAttribute("type", type);
            file.SetAttribute("sid", Database.SERVICE);
            return ConfigFileName(file.ToString());
        }
        public string InitFileName { get { return ParameterFileName("init"); } }
        public string SPFileName { get { return ParameterFileName("spfile"); } }
        public string PasswordFileName
        {
            get
            {
                // Windows uses pwd<SID>.ora and Linux orapw<SID>, both placed by ConfigFileName.
                StringTemplate file = IsWindows ? new StringTemplate("pwd$sid$.ora") : new StringTemplate("orapw$sid$");
                file.SetAttribute("sid", Database.SERVICE);
                return ConfigFileName(file.ToString());
            }
        }
        public string ConfigFileName(string fileName)
        {
            StringTemplate path = new StringTemplate("$oracle_home$$slash$$directory$$slash$$file_name$");
            path.SetAttribute("oracle_home", TrimTrailingPathSeparator(database.ORACLE_HOME));
            path.SetAttribute("directory", IsWindows ? "database" : "dbs");
            path.SetAttribute("slash", database.SEPARATOR);
            path.SetAttribute("file_name", fileName);
            return path.ToString();
        }
        /// <summary>
        /// Places a file under network/admin in the home: listener.ora with home C:\oracle and
        /// separator \ gives C:\oracle\network\admin\listener.ora.
        /// </summary>
        public string NetworkConfigFileName(string fileName)
        {
            StringTemplate template = new StringTemplate("$oracle_home$$slash$network$slash$admin$slash$$file_name$");
            template.SetAttribute("oracle_home", TrimTrailingPathSeparator(database.ORACLE_HOME));
            template.SetAttribute("slash", database.SEPARATOR);
            template.SetAttribute("file_name", fileName);
            return template.ToString();
        }
        public string ListenerConfigFileName { get { return NetworkConfigFileName("listener.ora"); } }
        public string TNSNamesConfigFileName { get { return NetworkConfigFileName("tnsnames.ora"); } }
        public string SQLNetConfigFileName { get { return NetworkConfigFileName("sqlnet.ora"); } }
        /// <summary>
        /// Splits the dictionary's control_files value on commas and trims each part, so
        /// "/a/c1.ctl, /b/c2.ctl" gives two names; a null value yields an empty array.
        /// </summary>
        public string[] ControlFileNames
        {
            get
            {
                List<string> list = new List<string>();
                string names = dataDictionary.getParameterValue("control_files");
                if (names != null)
                {
                    foreach (string name in names.Split(','))
                    {
                        list.Add(name.Trim());
                    }
                }
                return list.ToArray();
            }
        }
        /// <summary>
        /// When the agent reports no file, or the existence check fails, an empty configuration is
        /// returned and callers build the content from scratch.
        /// </summary>
        protected OracleConfigurationFile getConfigurationFile(string fileName)
        {
            OracleConfigurationFile file = new OracleConfigurationFile();
            if (FileExists(fileName))
            {
                string content = GetRemoteFileAsString(fileName);
                file.ReadFromString(content);
            }
            return file;
        }
        /// <summary>
        /// Renames the current file to &lt;name&gt;.safeguard.&lt;yyyyMMddHHmmss&gt; using local
        /// time, then writes the serialized tree under the original name; the rename has to come
        /// first, or the backup would hold the new content.
        /// </summary>
        public void UpdateConfigFile(string fileName, OracleConfigurationFile file)
        {
            string backupFile = string.Format("{0}.{1}.{2:yyyyMMddHHmmss}", fileName, "safeguard", DateTime.Now);
            Agent.Rename(fileName, backupFile);
            StringWriter fileWriter = new StringWriter();
            file.WriteTo(fileWriter);
            PutRemoteFileAsString(fileName, fileWriter.ToString());
        }
        /// <summary>
        /// Adds this database to the listener's static SID list, and rewrites listener.ora only
        /// when an entry is added.
        /// </summary>
        public void UpdateListenerOra()
        {
            OracleConfigurationFile file = getConfigurationFile(ListenerConfigFileName);
            OracleConfigurationNode listener = file.get("LISTENER");
            if (listener == null)
            {
                // A missing LISTENER block gets a TCP address on the agent host at the fixed port
                // 1521.
                OracleConfigurationNode address = file.Add("LISTENER").Add("DESCRIPTION_LIST").Add("DESCRIPTION").Add("ADDRESS_LIST").Add("ADDRESS");
                address.Add("PROTOCOL").Add("TCP");
                address.Add("HOST").Add(Database.AGENT_HOST_NAME);
                address.Add("PORT").Add("1521");
            }
            OracleConfigurationNode sidList = file.get("SID_LIST_LISTENER");
            if (sidList == null)
            {
                sidList = file.Add("SID_LIST_LISTENER");
            }
            OracleConfigurationNode sids = sidList.get("SID_LIST");
            if (sids == null)
            {
                sids = sidList.Add("SID_LIST");
            }
            // SID names are compared case-sensitively with SERVICE; a match returns without
            // writing, so nothing added above reaches the file.
            foreach (OracleConfigurationNode node in sids.Nodes)
            {
                OracleConfigurationNode sidName = node.get("SID_NAME");
                OracleConfigurationNode text = sidName.Nodes[0];
                if (text.Text == Database.SERVICE) return;
            }
            OracleConfigurationNode sidDesc = sids.Add("SID_DESC");
            sidDesc.Add("GLOBAL_DB_NAME").Add(Database.SERVICE);
            sidDesc.Add("SID_NAME").Add(Database.SERVICE);
            sidDesc.Add("ORACLE_HOME").Add(Database.ORACLE_HOME);
            UpdateConfigFile(ListenerConfigFileName, file);
        }
        /// <summary>
        /// Adds an alias named after the given target's SID that points at that target's agent
        /// host, listener port and service. The file is left untouched when any top-level entry
        /// already has that name, compared ignoring case.
        /// </summary>
        public void UpdateTNSNamesOra(Target target)
        {
            OracleConfigurationFile file = getConfigurationFile(TNSNamesConfigFileName);
            foreach (OracleConfigurationNode node in file.Nodes)
            {
                if (node.Text.ToUpper() == target.Database.SERVICE.ToUpper()) return;
            }
            OracleConfigurationNode tnsEntry = file.Add(target.Database.SERVICE);
            OracleConfigurationNode description = tnsEntry.Add("DESCRIPTION");
            OracleConfigurationNode addressList = description.Add("ADDRESS_LIST");
            OracleConfigurationNode address = addressList.Add("ADDRESS");
            address.Add("PROTOCOL").Add("TCP");
            address.Add("HOST").Add(target.Database.AGENT_HOST_NAME);
            address.Add("PORT").Add(target.Database.LISTENER_PORT_NUMBER.ToString());
            OracleConfigurationNode connectData = description.Add("CONNECT_DATA");
            connectData.Add("SERVICE_NAME").Add(target.Database.SERVICE);
            UpdateConfigFile(TNSNamesConfigFileName, file);
        }
        /// <summary>
        /// With query true, the results fill a new DataTable; otherwise the statement runs as a
        /// non-query and null is returned. Both use the current connection, so Connect must have
        /// opened it.
        /// </summary>
        public DataTable ExecuteSQL(string sql, bool query)
        {
            using (OracleCommand command = new OracleCommand(sql, connection))
            {
                if (query)
                {
                    using (OracleDataAdapter adapter = new OracleDataAdapter(command))
                    {
                        DataTable table = new DataTable();
                        adapter.Fill(table);
                        return table;
                    }
                }
                command.ExecuteNonQuery();
                return null;
            }
        }
        /// <summary>
        /// Any exception from the agent, including an unreachable one, is reported as false instead
        /// of being thrown.
        /// </summary>
        public bool FileExists(string name)
        {
            try
            {
                return Agent.Exists(name);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public string GetRemoteFileAsString(string name)
        {
            // Pairs with PutRemoteFileAsString, which converts text back to bytes with
            // Utilities.getBytes.
            return Utilities.getString(Agent.GetFile(name, false));
        }
        public void PutRemoteFileAsString(string name, string value)
        {
            Agent.PutFile(name, Utilities.getBytes(value), false);
        }
        /// <summary>
        /// Overwrites the init file with one line per parameter in key order, and makes no backup
        /// as UpdateConfigFile does. A value containing '=' is single-quoted, so a value a=b is
        /// written as name='a=b'.
        /// </summary>
        public void UpdateInitFile(OracleParameters parameters)
        {
            StringBuilder buffer = new StringBuilder();
            string nameValueFormat;
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                nameValueFormat = parameter.Value.ToString().Contains("=") ? "{0}='{1}'" : "{0}={1}";
                buffer.AppendLine(string.Format(nameValueFormat, parameter.Key, parameter.Value));
            }
            PutRemoteFileAsString(InitFileName, buffer.ToString());
        }
        /// <summary>
        /// Creates the parent directory of each file's new name through the agent.
        /// </summary>
        public void ConfirmAllPathsExist(OracleFile[] oracleFiles)
        {
            foreach (OracleFile oracleFile in oracleFiles)
            {
                ConfirmParentExists(oracleFile.NewName);
            }
        }
        /// <summary>
        /// Creates the parent directories of every data, temp and redo log file listed in the
        /// dictionary; log files take their path from the MEMBER column.
        /// </summary>
        public void ConfirmAllPathsExist(DataDictionary dictionary)
        {
            foreach (DataRow row in dictionary.DATAFILE.Rows)
            {
                ConfirmParentExists(Convert.ToString(row["NAME"]));
            }
            foreach (DataRow row in dictionary.TEMPFILE.Rows)
            {
                ConfirmParentExists(Convert.ToString(row["NAME"]));
            }
            foreach (DataRow row in dictionary.LOGFILE.Rows)
            {
                ConfirmParentExists(Convert.ToString(row["MEMBER"]));
            }
        }
        public void ConfirmParentExists(string fileName)
        {
            ConfirmPathExists(Agent.GetParent(fileName));
        }
        public void ConfirmPathExists(string path)
        {
            Agent.MakeDirectories(path);
        }
        /// <summary>
        /// The platform comes only from the separator: "/" means Linux and any other value means
        /// Windows.
        /// </summary>
        public bool IsWindows { get { return !IsLinux; } }
        public bool IsLinux { get { return database.SEPARATOR == "/"; } }
        public EnvironmentVariables DefaultEnvironmentVariables
        {
            get
            {
                // A new set is built on each read, mapping ORACLE_HOME to the row's home and
                // ORACLE_SID to its SID.
                return new EnvironmentVariables{ { "ORACLE_HOME", database.ORACLE_HOME }, { "ORACLE_SID", database.SERVICE }};
            }
        }
        /// <summary>
        /// Runs the given program from the home's bin directory with the default environment, and
        /// the command text, including its $input$ marker, is appended as given: exp on home
        /// /u01/oracle gives /u01/oracle/bin/exp parfile = $input$.
        /// </summary>
        public RemoteJob NewOracleJob(string command)
        {
            StringTemplate oracleCommand = new StringTemplate("$oracle_home$$separator$bin$separator$$command$");
            oracleCommand.SetAttribute("oracle_home", database.ORACLE_HOME);
            oracleCommand.SetAttribute("separator", database.SEPARATOR);
            oracleCommand.SetAttribute("command", command);
            RemoteJob remoteJob = new RemoteJob();
            remoteJob.DatabaseUID = Database.DATABASE_UID;
            remoteJob.Command = oracleCommand.ToString();
            remoteJob.EnvironmentVariables = DefaultEnvironmentVariables;
            return remoteJob;
        }
        public RemoteJob NewExportJob()
        {
            return NewOracleJob("exp parfile = $input$");
        }
        public RemoteJob NewImportJob()
        {
            return NewOracleJob("imp parfile = $input$");
        }
        public RemoteJob NewRMANJob()
        {
            return NewOracleJob("rman nocatalog cmdfile = $input$");
        }
        public RemoteJob NewSQLPlusJob()
        {
            return NewOracleJob("sqlplus /nolog @$input$");
        }
        /// <summary>
        /// A job without a ScheduleUID gets a new GUID first. The job goes to the agent as XML, the
        /// returned XML is parsed and logged in the catalog, and that parsed result is returned.
        /// </summary>
        public RemoteJob Run(RemoteJob remoteJob)
        {
            if (Utilities.IsNull(remoteJob.ScheduleUID)) remoteJob.ScheduleUID = Guid.NewGuid().ToString();
            RemoteJob result = RemoteJob.FromXML(Agent.Run(remoteJob.ToXML()));
            catalog.LogRemoteJob(result);
            return result;
        }
        public byte[] GetBackupControlFile()
        {
            // Connects as SYSTEM with the decrypted password over the listener port and SID.
            return Agent.GetBackupControlFile("SYSTEM", Database.SYSTEM_PASSWORD.Decrypt(), Database.AGENT_HOST_NAME, (int)Database.LISTENER_PORT_NUMBER, Database.SERVICE);
        }
        /// <summary>
        /// Appends the separator only when it is missing, so /a and /a/ both give /a/.
        /// </summary>
        public string AddTrailingPathSeparator(string path)
        {
            if (path.EndsWith(database.SEPARATOR)) return path;
            return path + database.SEPARATOR;
        }
        /// <summary>
        /// Removes one trailing character when the path ends with the separator, so /a/ gives /a
        /// and /a// gives /a/.
        /// </summary>
        public string TrimTrailingPathSeparator(string path)
        {
            if (path.EndsWith(database.SEPARATOR))
            {
                return path.Substring(0, path.Length - 1);
            }
            return path;
        }
        public void RecreateParameterFile(DataDictionary dictionary)
        {
            // Only the dictionary's non-default parameters are written to the init file.
            UpdateInitFile(dictionary.GetNonDefaultParameters());
        }
        public RemoteJob SQLPlus(XMLScript script)
        {
            // The script gets this target, is wrapped in a SQL*Plus job and is run and logged
            // through Run.
            script.Target = this;
            RemoteJob job = NewSQLPlusJob();
            job.XMLScript = script;
            return Run(job);
        }
        public RemoteJob ShutdownDatabase(ShutdownForce force)
        {
            // Shutdown, startup and archive log changes each hand their enum value to a script and
            // run it through SQLPlus.
            ShutdownScript script = new ShutdownScript();
            script.ShutdownForce = force;
            return SQLPlus(script);
        }
        public RemoteJob StartDatabase(StartupState state)
        {
            StartupScript script = new StartupScript();
            script.StartupState = state;
            return SQLPlus(script);
        }
        public RemoteJob ChangeArchiveLogMode(ArchiveLogMode archiveLogMode)
        {
            ChangeArchiveLogModeScript script = new ChangeArchiveLogModeScript();
            script.ArchiveLogMode = archiveLogMode;
            return SQLPlus(script);
        }
        public void RestartListener()
        {
            // The stop job's result is ignored, and start always follows.
            StopListener();
            StartListener();
        }
        public RemoteJob StartListener()
        {
            RemoteJob remoteJob = NewOracleJob("lsnrctl start");
            remoteJob.XMLScript = new StartListenerScript();
            return Run(remoteJob);
        }
        public RemoteJob StopListener()
        {
            RemoteJob remoteJob = NewOracleJob("lsnrctl stop");
            remoteJob.XMLScript = new StopListenerScript();
            return Run(remoteJob);
        }
        public RemoteJob OraPwd()
        {
            // The existing password file is removed first, then a job runs whose command line is
            // the script's own text.
            string path = PasswordFileName;
            Agent.Remove(path, false);
            OraPwdScript script = new OraPwdScript();
            script.Target = this;
            RemoteJob remoteJob = NewOracleJob(script.ToString());
            remoteJob.XMLScript = script;
            return Run(remoteJob);
        }
        public RemoteJob OraDim(OraDimAction action)
        {
            OraDimScript script = new OraDimScript();
            script.Target = this;
            script.Action = action;
            RemoteJob remoteJob = NewOracleJob(script.ToString());
            remoteJob.XMLScript = script;
            return Run(remoteJob);
        }
        public void OraDim()
        {
            // Runs the delete action, waits five seconds, then runs the create action; neither job
            // result is returned.
            OraDim(OraDimAction.Delete);
            Thread.Sleep(5000);
            OraDim(OraDimAction.Create);
        }
        protected string newControlFileName(string path, int index)
        {
            // Pads the index to two digits: path /u02/db and index 3 give /u02/db/control03.ctl.
            return string.Format("{0}control{1:00}.ctl", AddTrailingPathSeparator(path), index);
        }
        /// <summary>
        /// Each line must contain '=' and is split at its first '=': DB_NAME=orcl becomes key
        /// db_name with value orcl, and a=b=c keeps b=c as the value, which UpdateInitFile will
        /// then quote. Keys are lowercased, so two lines whose names differ only in case collide
        /// and Add throws.
        /// </summary>
        public OracleParameters CreateOracleParametersFrom(string text)
        {
            OracleParameters parameters = new OracleParameters();
            StringReader reader = new StringReader(text);
            string line = null;
            while ((line = reader.ReadLine()) != null)
            {
                int index = line.IndexOf("=");
                parameters.Add(line.Substring(0, index).ToLower(), line.Substring(index + 1, line.Length - index - 1));
            }
            return parameters;
        }
        /// <summary>
        /// Matches the key ignoring case and returns the comma-split, trimmed names, or null when
        /// the key is absent, whereas ControlFileNames returns an empty array.
        /// </summary>
        public string[] GetControlFileNamesFrom(OracleParameters parameters)
        {
            string[] names = null;
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (parameter.Key.ToUpper() == "CONTROL_FILES")
                {
                    names = parameter.Value.ToString().Split(',');
                    for (int j = 0; j < names.Count(); j++)
                    {
                        names[j] = names[j].Trim();
                    }
                }
            }
            return names;
        }
        public void OverwriteControlFiles(string[] controlFiles, byte[] bytes)
        {
            // For each path the parent directory is created first, then the same bytes are written
            // through the agent.
            foreach (string controlFile in controlFiles)
            {
                ConfirmParentExists(controlFile);
                Agent.PutFile(controlFile, bytes, true);
            }
        }
        /// <summary>
        /// Writes the bytes to every control file path listed in the dictionary's CONTROLFILE
        /// table.
        /// </summary>
        public void RestoreControlFiles(DataDictionary dictionary, byte[] bytes)
        {
            List<string> names = new List<string>();
            foreach (DataRow row in dictionary.CONTROLFILE.Rows)
            {
                names.Add((string)row["NAME"]);
            }
            OverwriteControlFiles(names.ToArray(), bytes);
        }
        public void UpdateAgent()
        {
            // Uses the agent's credentials against the separate auto-update service to update the
            // agent itself.
            var autoUpdate = AgentUtilities.NewAutoUpdate(database.AGENT_USER_NAME, database.AGENT_PASSWORD.Decrypt(), database.AGENT_HOST_NAME, (int)database.AGENT_PORT_NUMBER);
            autoUpdate.UpdateAgent(AutoUpdate.safeguard);
        }
        /// <summary>
        /// Each completed job is fetched, parsed and logged before the agent is told its upload is
        /// complete, so a job is acknowledged only after it has been logged; a null list means
        /// there is nothing to do.
        /// </summary>
        public void UploadCompletedJobs()
        {
            string[] uids = Agent.ListCompletedJobs();
            if (uids != null)
            {
                foreach (string uid in uids)
                {
                    string xml = Agent.GetCompletedJob(uid);
                    RemoteJob remoteJob = RemoteJob.FromXML(xml);
                    catalog.LogRemoteJob(remoteJob);
                    Agent.UploadComplete(uid);
                }
            }
        }
        public Catalog.HISTORYDataTable LatestEligibleBackup(DateTime dateTime)
        {
            return catalog.NewHistoryTableAdapter().GetLatestBackup(Database.DATABASE_UID, Database.DATABASE_UID, dateTime);
        }
        /// <summary>
        /// A job without a ScheduleUID gets a new GUID and a new SCHEDULES row holding its XML.
        /// Otherwise the stored row with that UID is loaded, and its XML, enabled flag and
        /// timestamp are replaced. In both cases the adapter saves the table and the catalog
        /// commits.
        /// </summary>
        public void Schedule(RemoteJob remoteJob, bool enabled)
        {
            var adapter = catalog.NewSchedulesTableAdapter();
            Catalog.SCHEDULESDataTable table = null;
            Catalog.SCHEDULESRow row = null;
            if (Utilities.IsNull(remoteJob.ScheduleUID))
            {
                remoteJob.ScheduleUID = Guid.NewGuid().ToString();
                table = new Catalog.SCHEDULESDataTable();
                row = table.NewSCHEDULESRow();
                row.SCHEDULE_UID = remoteJob.ScheduleUID;
                row.DATABASE_UID = Database.DATABASE_UID;
                row.XML = remoteJob.ToXML().AsBytes();
                row.ENABLED = enabled.AsDecimal();
                row.LAST_MODIFY_DT_TM = DateTime.Now;
                table.AddSCHEDULESRow(row);
            }
            else
            {
                table = adapter.GetSchedule(remoteJob.ScheduleUID);
                row = (Catalog.SCHEDULESRow)table.Rows[0];
                row.ENABLED = enabled.AsDecimal();
                row.XML = remoteJob.ToXML().AsBytes();
                row.LAST_MODIFY_DT_TM = DateTime.Now;
            }
            adapter.Update(table);
            catalog.Commit();
        }
        public void SendSchedules()
        {
            StringList list = new StringList();
            var adapter = catalog.NewSchedulesTableAdapter();
            // Only enabled schedules for this agent's host are loaded.
            var table = adapter.GetAgentSchedules(Database.AGENT_HOST_NAME, true.AsDecimal());
            string job;
            RemoteJob remoteJob;
            foreach (Catalog.SCHEDULESRow row in table.Rows)
            {
                job = row.XML.AsString();
                remoteJob = RemoteJob.FromXML(job);
                // Immediate jobs are sent once and then disabled, so a later call does not send
                // them again.
                if (remoteJob.Schedule.IsImmediate)
                {
                    list.Add(job);
                    row.ENABLED = false.AsDecimal();
                }
                else if (remoteJob.Schedule.IsOneTime)
                {
                    // A one-time job is sent only while its time lies ahead; a past one is
                    // disabled and not sent. Recurring jobs are always sent.
                    if (remoteJob.Schedule.DateTime.AsDotNetDate() > DateTime.Now) list.Add(job);
                    else row.ENABLED = false.AsDecimal();
                }
                else
                {
                    list.Add(job);
                }
            }
            // Changed enabled flags are saved before the agent receives the list.
            adapter.Update(table);
            Agent.ScheduleJobs(list.ToArray());
        }
        /// <summary>
        /// Refreshes when the dictionary is already loaded, otherwise opens a pooled connection
        /// with a refresh; any exception becomes false.
        /// </summary>
        public bool PingDatabase()
        {
            try
            {
                if (Active) DataDictionary.Refresh();
                else Connect(true, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool PingAgent()
        {
            try
            {
                // A successful call shows the agent answers; the version itself is discarded.
                Agent.GetVersion();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns -1 when the catalog row has no Oracle version, otherwise the major or minor part
        /// from Utilities.OracleVersion.
        /// </summary>
        protected int oracleVersion(bool major)
        {
            if (!Database.IsORACLE_VERSIONNull()) return Utilities.OracleVersion(Database.ORACLE_VERSION, major);
            return -1;
        }
        public int MajorOracleVersion { get { return oracleVersion(true); } }
        public int MinorOracleVersion { get { return oracleVersion(false); } }
    }
}
