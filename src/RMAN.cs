/*
 * Formats RMAN channel settings and backup file names. Each Channel holds a device type, a
 * directory path and parameters. Its Format picks a name pattern by file type and image kind and
 * fills it from the calling BackupScript's target, cold flag and DBID. Channels applies Format to
 * each channel and joins the names into one comma-separated string.
 */
using System.Collections.Generic;
using Antlr.StringTemplate;
using Powder.Utilities;

namespace Safeguard
{
    public class Channel
    {
        public DeviceType DeviceType;
        public string Path;
        public string Parameters;

        /// <summary>
        /// Defaults to disk when no device type is given.
        /// </summary>
        public Channel()
        {
            this.DeviceType = DeviceType.Disk;
        }

        public Channel(DeviceType deviceType)
        {
            this.DeviceType = deviceType;
        }
                
        /// <summary>
        /// Disk maps to "disk"; any other device type maps to "sbt_tape".
        /// </summary>
        public string FormatDeviceType
        {
            get
            {
                switch (DeviceType)
                {
                    case DeviceType.Disk:
                        return "disk";

                    default:
                        return "sbt_tape";
                }
            }
        }

        /// <summary>
        /// Example: a hot BackupSet DataFile for service ORCL and DBID 42 gives
        /// "'&lt;path&gt;$timestamp$-ORCL-HOT-BACKUPSET-DATA-DBID-42-%u.BKP'", where &lt;path&gt;
        /// is Path after AddTrailingPathSeparator; script.DataDictionary must be non-null.
        /// </summary>
        public string Format(BackupScript script, FileType fileType, BackupImage backupImage)
        {
            string PARAMETERS = "$path$$timestamp$-$sid$-$hot$-$image$-$type$-DBID-$dbid$.ORA";
            // The %u form is quoted and ends in .BKP, leaving %u for RMAN to substitute; the plain
            // form has neither.
            string PARAMETERS_U = "'$path$$timestamp$-$sid$-$hot$-$image$-$type$-DBID-$dbid$-%u.BKP'";
            
            string strParameters = null;
            // Parameter files get the plain .ORA form; control files get %u only as backup sets;
            // data, log and backup-set files, and any other type, get %u.
            switch (fileType)
            {
                case FileType.PFile:
                case FileType.SPFile:
                    strParameters = PARAMETERS;
                    break;
                case FileType.ControlFile:    
                    switch (backupImage)
                    {
                        case BackupImage.BackupSet:
                            strParameters = PARAMETERS_U;
                            break;
                        case BackupImage.ImageCopy:
                        case BackupImage.Trace:
                            strParameters = PARAMETERS;
                            break;
                    }
                    break;
                default:
                    strParameters = PARAMETERS_U;
                    break;
            }
            
            StringTemplate template = new StringTemplate(strParameters);
            template.SetAttribute("path", script.Target.AddTrailingPathSeparator(Path));
            template.SetAttribute("timestamp", "$timestamp$");
            template.SetAttribute("sid", script.Target.Database.SERVICE);
            template.SetAttribute("hot", script.ColdBackup ? "COLD" : "HOT");
            template.SetAttribute("dbid", script.DataDictionary.DBID);
            switch (backupImage)
            {
                case BackupImage.BackupSet:
                    template.SetAttribute("image", "BACKUPSET");
                    break;
                case BackupImage.ImageCopy:
                    template.SetAttribute("image", "COPY");
                    break;
                case BackupImage.Trace:
                    template.SetAttribute("image", "TRACE");
                    break;
            }
            
            switch (fileType)
            {
                case FileType.PFile:
                    template.SetAttribute("type", "PFILE");
                    break;
                case FileType.SPFile:
                    template.SetAttribute("type", "SPFILE");
                    break;
                case FileType.ControlFile:
                    template.SetAttribute("type", "CONTROL");
                    break;
                case FileType.DataFile:
                    template.SetAttribute("type", "DATA");
                    break;
                case FileType.LogFile:
                    template.SetAttribute("type", "ARCHIVELOG");
                    break;
                case FileType.BackupSet:
                    template.SetAttribute("type", "BACKUPSET");
                    break;                
            }
                        
            return template.ToString();
        }
    }

    /// <summary>
    /// Formats one name per channel in list order and joins them with ", "; with no channels,
    /// ObjectList makes the result null.
    /// </summary>
    public class Channels : List<Channel>
    {
        public string Format(BackupScript script, FileType fileType, BackupImage backupImage)
        {
            ObjectList list = new ObjectList();

            foreach (Channel channel in this)
            {
                list.Add(channel.Format(script, fileType, backupImage));
            }

            return list.ToString();
        }
    }
}
