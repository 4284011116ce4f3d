/*
 * Builds RMAN backup and recovery command text from Antlr StringTemplate formats. XMLScript holds
 * the target and data dictionary and supplies the helpers that set attributes. Its newTemplate
 * seeds each template it creates with decrypted SYS and SYSTEM passwords, the TNS alias and an 8i
 * flag; subclasses then add their own attributes in ToString and render. BackupScript derives file
 * names from its Channels, RecoveryScript adds an until-time or until-SCN limit and renamed files,
 * and ObjectList joins values into one separated string for a template attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.StringTemplate;
using Safeguard.Datasets;
using Powder.Utilities;

namespace Safeguard
{
    /// <summary>
    /// Base of the script classes here: ToString renders the command text and Description names it.
    /// Target must be assigned before ToString, since newTemplate reads it without a check.
    /// </summary>
    public abstract class XMLScript : XMLType
    {
        /// <summary>
        /// Values compared with Target.Database.CONNECTION_METHOD; only TNS_ALIAS changes the
        /// output, by adding server_tns in newTemplate.
        /// </summary>
        public const decimal BEQUEATH = 0M;
        public const decimal TNS_ALIAS = 1M;
        
        /// <summary>
        /// Excluded from XML serialization, so after a script is deserialized the caller has to set
        /// Target again before rendering; a null Target makes newTemplate throw.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()] 
        public Target Target;
        
        /// <summary>
        /// Also excluded from XML. newTemplate ignores failures when reading it, but Channel.Format
        /// reads DBID from it with no such handling.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()] 
        public DataDictionary DataDictionary;
        
        public abstract String Description { get; }

        /// <summary>
        /// Sets the attribute to "Y" or "N", so it is present whatever the condition; export and
        /// import pass their yes/no options through it.
        /// </summary>
        protected void add(StringTemplate template, bool condition, string attribute)
        {
            template.SetAttribute(attribute, condition ? "Y" : "N");
        }

        /// <summary>
        /// Sets the attribute only when the condition holds and leaves it unset otherwise, so the
        /// template can test for its presence.
        /// </summary>
        protected void add(StringTemplate template, bool condition, string attribute, object value)
        {
            if (condition) template.SetAttribute(attribute, value);
        }

        /// <summary>
        /// Creates a template from format and presets the connection attributes the subclasses
        /// share; Target and Target.Database must be non-null.
        /// </summary>
        protected StringTemplate newTemplate(string format)
        {            
            StringTemplate template = new StringTemplate(format);
            template.SetAttribute("sys_password", Target.Database.SYS_PASSWORD.Decrypt());
			template.SetAttribute("system_password", Target.Database.SYSTEM_PASSWORD.Decrypt());

            // server_tns is set only for TNS alias connections; with BEQUEATH or any other method
            // it stays unset.
            if (Target.Database.CONNECTION_METHOD == TNS_ALIAS)
            {
                template.SetAttribute("server_tns", Target.Database.SERVER_TNS);
            }
            
			// Any exception while reading the Oracle version, such as one from a null
			// DataDictionary, is ignored and version8i stays unset; only major version 8 sets it.
			try
			{
				if (DataDictionary.MajorOracleVersion == 8)
				{
					template.SetAttribute("version8i", true);
	            }
			}
			catch (Exception) { }

            return template;
        }
    }

    /// <summary>
    /// Adds the channel list, which starts empty; with no channels, the joined file-name attributes
    /// built from it are null.
    /// </summary>
    public abstract class RMANScript : XMLScript
    {
        public Channels Channels = new Channels();
    }

    /// <summary>
    /// Adds a tag, an optional password, and the tablespace and data file lists that are used when
    /// a script's scope names them.
    /// </summary>
    public abstract class BackupRecoveryScript : RMANScript
    {
        public string Tag;
        public string Password;
        public StringList Tablespaces = new StringList();
        public IntegerList DataFiles = new IntegerList();
    }

    #region Backup Script
    public class BackupScript : BackupRecoveryScript
    {
        public BackupObjects BackupObjects;
        public BackupImage BackupImage;
        public SkipObjects SkipObjects;
        public bool CompressBackup;
        public bool ColdBackup;
        public int BackupLevel;
                
        /// <summary>
        /// Returns one formatted file name per channel, in channel order, by calling Channel.Format
        /// with this script; an empty Channels gives an empty list.
        /// </summary>
        protected List<string> FileList(FileType fileType, BackupImage backupImage)
        {
            List<string> files = new List<string>();
                
            foreach (Channel channel in Channels)
            {
                files.Add(channel.Format(this, fileType, backupImage));
            }

            return files;
        }

        public override string ToString()
        {
            // Overwrites Tag on each call with the literal $timestamp$ token and the service name.
            // For example, service ORCL gives "$timestamp$-ORCL". The token stays as text in the
            // output because it is passed in as an attribute value.
            Tag = string.Format("{0}-{1}", "$timestamp$", Target.Database.SERVICE);

            StringTemplate template = newTemplate(Templates.RMAN.Backup);

            template.SetAttribute("tag", Tag);
            template.SetAttribute("channels", Channels);
            // Each of these three lists joins one name per channel with ", " through
            // Channels.Format. They use the backup-set naming form whatever the BackupImage field
            // holds, and they are null when there are no channels.
            template.SetAttribute("controlfile_backupset", Channels.Format(this, FileType.ControlFile, BackupImage.BackupSet));
            template.SetAttribute("datafile_backupset", Channels.Format(this, FileType.DataFile, BackupImage.BackupSet));
            template.SetAttribute("archivelog_backupset", Channels.Format(this, FileType.LogFile, BackupImage.BackupSet));

            template.SetAttribute("backup_level", BackupLevel);
            
            // Optional clauses are set only when enabled; SkipObjects must be non-null here or
            // this throws.
            add(template, (Password != null), "password", Password);
            add(template, CompressBackup, "compress", " as compressed backupset");
            add(template, SkipObjects.ReadOnly, "skipReadOnly", " skip readonly");
            add(template, SkipObjects.Offine, "skipOffline", " skip offline");
            add(template, SkipObjects.Inaccessible, "skipInaccessible", " skip inaccessible");
            add(template, ColdBackup, "cold", ColdBackup);

            // Selects what to back up; any other enum value sets none of database, archivelog,
            // tablespaces or datafiles.
            switch (BackupObjects)
            {
                case BackupObjects.DatabaseAndLogs:
                    template.SetAttribute("database", true);
                    template.SetAttribute("archivelog", true);
                    break;
                case BackupObjects.DatabaseOnly:
                    template.SetAttribute("database", true);
                    break;
                case BackupObjects.LogsOnly:
                    template.SetAttribute("archivelog", true);
                    break;
                case BackupObjects.Tablespaces:
                    template.SetAttribute("tablespaces", Tablespaces);
                    break;
                case BackupObjects.DataFiles:
                    template.SetAttribute("datafiles", DataFiles);
                    break;
            }

            // The rendered text goes through StripNewLines before it is returned, as it also does
            // in the recovery and duplicate scripts.
            return template.ToString().StripNewLines();
        }

        public override string Description
        {
            get { return "Backup"; }
        }

        /// <summary>
        /// Produces the same "$timestamp$-service" text that ToString assigns to Tag, rendered here
        /// through a template.
        /// </summary>
        public string FileNamePattern
        {
            get
            {
                StringTemplate template = new StringTemplate("$timestamp$-$sid$");
                template.SetAttribute("timestamp", "$timestamp$");
                template.SetAttribute("sid", Target.Database.SERVICE);
                return template.ToString();
            }
        }

   
    }
    #endregion

    #region Recovery Script

    /// <summary>
    /// Shared by recovery and duplication: it holds the recovery limit, given as a time or an SCN,
    /// and the files to relocate; each Relocated collection may be null.
    /// </summary>
    public abstract class BaseRecoveryScript : BackupRecoveryScript
    {
        public RecoveryLevel RecoveryLevel;
        public DateTime PointInTime;
        public long SCN;
        public DataFiles RelocatedDataFiles;
        public DataFiles RelocatedTempFiles;
        public LogFiles RelocatedLogFiles;

        /// <summary>
        /// Keeps only the files whose OldName differs from NewName, in their original order; a null
        /// array throws.
        /// </summary>
        public OracleFile[] RenamedFiles(OracleFile[] files)
        {
            var renamed = files.Where(file => file.OldName != file.NewName);
            return renamed.ToArray();
        }

        /// <summary>
        /// Sets datafilenames, tempfilenames and logfilenames only for non-null collections, each
        /// holding just the renamed files; an empty result is still set, as an empty array.
        /// </summary>
        protected void addRenamedFiles(StringTemplate template)
        {
            if (RelocatedDataFiles != null)
            {
                template.SetAttribute("datafilenames", RenamedFiles(RelocatedDataFiles.ToArray()));
            }
            if (RelocatedTempFiles != null)
            {
                template.SetAttribute("tempfilenames", RenamedFiles(RelocatedTempFiles.ToArray()));
            }
            if (RelocatedLogFiles != null)
            {
                template.SetAttribute("logfilenames", RenamedFiles(RelocatedLogFiles.ToArray()));
            }
        }
    }

    public class RecoveryScript : BaseRecoveryScript
    {
        public RecoveryType RecoveryType;
        public bool Shutdown;
        public bool Startup;
        public bool Open;
        public bool ResetLogs;

        /// <summary>
        /// Shutdown, startup, open and resetlogs are always set as booleans, so the template sees
        /// false rather than a missing attribute.
        /// </summary>
        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Recovery);
            
            template.SetAttribute("channels", Channels);

            template.SetAttribute("shutdown", Shutdown);
            template.SetAttribute("startup", Startup);
            template.SetAttribute("open", Open);
            template.SetAttribute("resetlogs", ResetLogs);

            add(template, (Password != null), "password", Password);

            addRenamedFiles(template);

            // Only Full, Tablespace and DataFile set a scope attribute; other recovery types leave
            // database, tablespaces and datafiles unset.
            switch (RecoveryType)
            {
                case RecoveryType.Full:
                    template.SetAttribute("database", true);
                    break;
                case RecoveryType.Tablespace:
                    template.SetAttribute("tablespaces", Tablespaces);
                    break;
                case RecoveryType.DataFile:
                    template.SetAttribute("datafiles", DataFiles);
                    break;
            }
            
            // PointInTime is used only at the PointInTime level and SCN only at the SCN level;
            // other levels add no until clause.
            switch (RecoveryLevel)
            {
                case RecoveryLevel.PointInTime:
                    template.SetAttribute("untiltime", PointInTime.OracleStringDate());
                    break;
                    
                case RecoveryLevel.SCN:
                    template.SetAttribute("untilscn", SCN);
                    break;
            }

            return template.ToString().StripNewLines();
        }

        public override string Description
        {
            get { return "Recovery"; }
        }    
    }
    #endregion

    /// <summary>
    /// A list whose ToString joins each item's ToString with Separator; for example, items 1, 2, 3
    /// give "1, 2, 3". An empty list gives null, and a null item throws.
    /// </summary>
    public class ObjectList : List<object>
    {
        public string Separator = ", ";

        public override string ToString()
        {
            if (this.Count > 0)
            {
                string list = this[0].ToString();
                for (int i = 1; i < this.Count; i++)
                {
                    list += Separator + this[i].ToString();
                }
                return list;
            }
            return null;
        }
    }
}
