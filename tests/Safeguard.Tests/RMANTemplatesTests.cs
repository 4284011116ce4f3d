using System.Collections.Generic;
using Antlr.StringTemplate;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// Renders Templates.RMAN with the attributes the script classes set (until the script
    /// classes build, the attributes are set here as they set them).
    /// </summary>
    public class RMANTemplatesTests
    {
        private class TapeChannel
        {
            public string Parameters = "ENV=(NB_ORA_SERV=backup1)";
            public string FormatDeviceType { get { return "sbt_tape"; } }
        }

        private static StringTemplate newTemplate(string format)
        {
            StringTemplate template = new StringTemplate(format);
            template.SetAttribute("sys_password", "change_on_install");
            template.SetAttribute("system_password", "manager");
            template.SetAttribute("server_tns", "ORCL_TNS");
            return template;
        }

        [Fact]
        public void BackupOfDatabaseAndLogsOnTape()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Backup);
            template.SetAttribute("tag", "$timestamp$-ORCL");
            template.SetAttribute("channels", new List<TapeChannel> { new TapeChannel(), new TapeChannel() });
            template.SetAttribute("controlfile_backupset", "'C-%u.BKP', 'C-%u.BKP'");
            template.SetAttribute("datafile_backupset", "'D-%u.BKP', 'D-%u.BKP'");
            template.SetAttribute("archivelog_backupset", "'A-%u.BKP', 'A-%u.BKP'");
            template.SetAttribute("backup_level", 1);
            template.SetAttribute("password", "secret");
            template.SetAttribute("compress", " as compressed backupset");
            template.SetAttribute("skipReadOnly", " skip readonly");
            template.SetAttribute("database", true);
            template.SetAttribute("archivelog", true);

            string script = template.ToString().Replace("\n", "");

            Assert.StartsWith("connect target sys/change_on_install@ORCL_TNS;run {", script);
            Assert.Contains(" allocate channel c1 device type sbt_tape parms 'ENV=(NB_ORA_SERV=backup1)'; allocate channel c2 device type sbt_tape", script);
            Assert.Contains(" set encryption on identified by 'secret' only;", script);
            Assert.Contains(" backup as compressed backupset incremental level 1 tag '$timestamp$-ORCL' format 'D-%u.BKP', 'D-%u.BKP' database skip readonly;", script);
            Assert.Contains(" backup as compressed backupset tag '$timestamp$-ORCL' format 'A-%u.BKP', 'A-%u.BKP' archivelog all;", script);
            Assert.EndsWith(" backup tag '$timestamp$-ORCL' format 'C-%u.BKP', 'C-%u.BKP' current controlfile;}", script);
            Assert.DoesNotContain("shutdown", script);
        }

        [Fact]
        public void OnlineTablespaceRecoveryToAnScn()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Recovery);
            template.SetAttribute("channels", new List<TapeChannel> { new TapeChannel() });
            template.SetAttribute("shutdown", false);
            template.SetAttribute("startup", false);
            template.SetAttribute("open", false);
            template.SetAttribute("resetlogs", false);
            template.SetAttribute("tablespaces", new List<string> { "USERS", "TOOLS" });
            template.SetAttribute("untilscn", 12345L);

            string script = template.ToString().Replace("\n", "");

            Assert.Contains(" set until scn 12345; sql 'alter tablespace USERS offline immediate'; sql 'alter tablespace TOOLS offline immediate';", script);
            Assert.Contains(" restore tablespace USERS, TOOLS; recover tablespace USERS, TOOLS; sql 'alter tablespace USERS online';", script);
            Assert.DoesNotContain("startup", script);
            Assert.DoesNotContain("database", script);
        }

        [Fact]
        public void DuplicateWithRelocatedFiles()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Duplicate);
            template.SetAttribute("auxiliary_tns", "AUX_TNS");
            template.SetAttribute("auxiliary_password", "aux");
            template.SetAttribute("auxiliary_service", "AUX");
            template.SetAttribute("channels", new List<TapeChannel> { new TapeChannel() });
            template.SetAttribute("untiltime", "2026-12-01 10:30:00");
            template.SetAttribute("datafilenames", new[] { new { OldName = "/a/users01.dbf", NewName = "/b/users01.dbf" } });
            template.SetAttribute("logfilegroups", new[] {
                new { Group = 1, Size = 1048576, Members = new[] { new { NewName = "/b/redo1a.log" }, new { NewName = "/b/redo1b.log" } } },
                new { Group = 2, Size = 2097152, Members = new[] { new { NewName = "/b/redo2a.log" } } } });

            string script = template.ToString().Replace("\n", "");

            Assert.Contains("connect auxiliary sys/aux@AUX_TNS;run { allocate auxiliary channel a1 device type sbt_tape", script);
            Assert.Contains(" set until time \"to_date('2026-12-01 10:30:00', 'YYYY-MM-DD HH24:MI:SS')\"; set newname for datafile '/a/users01.dbf' to '/b/users01.dbf';", script);
            Assert.Contains(" duplicate target database to AUX logfile group 1 ('/b/redo1a.log', '/b/redo1b.log') size 1048576, group 2 ('/b/redo2a.log') size 2097152;}", script);
        }

        [Fact]
        public void SQLPlusScriptsKeepTheirLines()
        {
            StringTemplate shutdown = newTemplate(Templates.RMAN.Shutdown);
            shutdown.SetAttribute("force", ShutdownForce.Abort.ToString());
            StringTemplate startup = newTemplate(Templates.RMAN.Startup);
            StringTemplate logMode = newTemplate(Templates.RMAN.ChangeLogMode);
            logMode.SetAttribute("logmode", ArchiveLogMode.NoArchiveLog.ToString());

            Assert.Equal("connect sys/change_on_install@ORCL_TNS as sysdba\nshutdown Abort\nexit\n", shutdown.ToString());
            Assert.Contains("\nstartup\nexit", startup.ToString());
            Assert.Contains("\nstartup mount\nalter database NoArchiveLog;\nalter database open;\n", logMode.ToString());
        }

        [Fact]
        public void ExportOfSchemasAndImportWithMappings()
        {
            StringTemplate export = newTemplate(Templates.RMAN.Export);
            export.SetAttribute("rows", "Y");
            export.SetAttribute("direct", "N");
            export.SetAttribute("owners", new List<string> { "SCOTT", "HR" });
            export.SetAttribute("file", "/exp/$timestamp$-EXPORT-ORCL-SCHEMAS.dmp");
            StringTemplate import = newTemplate(Templates.RMAN.Import);
            import.SetAttribute("file", "/exp/full.dmp");
            import.SetAttribute("map", new[] { new { FromUser = "SCOTT", ToUser = "TIGER" }, new { FromUser = "HR", ToUser = "HR2" } });

            string parameters = export.ToString();
            Assert.StartsWith("userid=system/manager@ORCL_TNS\nfile=/exp/$timestamp$-EXPORT-ORCL-SCHEMAS.dmp\nrows=Y\n", parameters);
            Assert.Contains("\ndirect=N\n", parameters);
            Assert.EndsWith("\nowner=(SCOTT, HR)\n", parameters);
            Assert.DoesNotContain("full", parameters);
            Assert.EndsWith("\nfromuser=(SCOTT, HR)\ntouser=(TIGER, HR2)\n", import.ToString());
        }
    }
}
