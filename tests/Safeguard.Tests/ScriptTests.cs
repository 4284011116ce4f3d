/*
 * Renders each script class to text and checks the commands a reader would find in it: RMAN
 * backup, tablespace recovery and duplicate scripts, export and import parameter files, and the
 * orapwd and oradim command lines. Scripts that need the data dictionary get it from
 * target.Connect, which reads the ORCL database file the fixture creates. RMAN output first goes
 * through Flat so the assertions can be written with single spaces.
 */
using System;
using Powder.Utilities;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// Each script class rendered through its template for the Target set on the fixture's
    /// DATABASES row, its main options read back from the text.
    /// </summary>
    public partial class TargetCatalogTests
    {
        // RMAN scripts come on one line; runs of spaces are read as one.
        static string Flat(string text) { return System.Text.RegularExpressions.Regex.Replace(text, " +", " "); }

        [Fact]
        public void BackupScriptOfDatabaseAndLogsOnDisk()
        {
            // With the TNS alias method, the expected connect string carries @ and SERVER_TNS. The
            // tablespace recovery test keeps the method 0 that Register sets, and its connect
            // string has no @.
            target.Database.CONNECTION_METHOD = XMLScript.TNS_ALIAS;
            target.Database.SERVER_TNS = "ORCL_TNS";
            // Connect fills DataDictionary, and the backup file names carry its DBID.
            target.Connect(true, false);
            BackupScript script = new BackupScript { Target = target, DataDictionary = target.DataDictionary, BackupLevel = 1, CompressBackup = true, Password = "secret" };
            script.Channels.Add(new Channel { Path = "/b" });
            // ReadOnly here is what yields the "skip readonly" clause expected below.
            script.SkipObjects.ReadOnly = true;

            string text = Flat(script.ToString());
            string dbid = target.DataDictionary.DBID.ToString();
            Assert.StartsWith("connect target sys/sys@ORCL_TNS; run { allocate channel c1 device type disk;", text);
            Assert.Contains(" set encryption on identified by 'secret' only;", text);
            // Level 1 with CompressBackup gives "as compressed backupset incremental level 1".
            // $timestamp$ stays a literal placeholder in the rendered text. The format joins the
            // channel Path, the service ORCL and the DBID.
            Assert.Contains(" backup as compressed backupset incremental level 1 tag '$timestamp$-ORCL' format '/b/$timestamp$-ORCL-HOT-BACKUPSET-DATA-DBID-" + dbid + "-%u.BKP' database skip readonly;", text);
            Assert.Contains(" format '/b/$timestamp$-ORCL-HOT-BACKUPSET-ARCHIVELOG-DBID-" + dbid + "-%u.BKP' archivelog all;", text);
            // The expected text ends with a space after the closing brace, so the rendered script
            // still ends in a space after Flat.
            Assert.EndsWith("-CONTROL-DBID-" + dbid + "-%u.BKP' current controlfile; } ", text);
        }

        [Fact]
        public void RecoveryScriptOfTablespacesToAnScn()
        {
            RecoveryScript script = new RecoveryScript { Target = target, RecoveryType = RecoveryType.Tablespace, RecoveryLevel = RecoveryLevel.SCN, SCN = 12345 };
            // A tape channel is expected as "sbt_tape", with its Parameters quoted after parms.
            script.Channels.Add(new Channel(DeviceType.Tape) { Parameters = "ENV=(NB_ORA_SERV=backup1)" });
            script.Tablespaces.Add("USERS");
            script.Tablespaces.Add("TOOLS");

            string text = Flat(script.ToString());
            Assert.StartsWith("connect target sys/sys; run { allocate channel c1 device type sbt_tape parms 'ENV=(NB_ORA_SERV=backup1)';", text);
            // Tablespaces go offline one by one, after the until clause and in the order they were
            // added.
            Assert.Contains(" set until scn 12345; sql 'alter tablespace USERS offline immediate'; sql 'alter tablespace TOOLS offline immediate';", text);
            Assert.Contains(" restore tablespace USERS, TOOLS; recover tablespace USERS, TOOLS; sql 'alter tablespace USERS online';", text);
            // Recovering tablespaces is expected to leave the instance up, with no startup
            // command.
            Assert.DoesNotContain("startup", text);
        }

        [Fact]
        public void DuplicateScriptToAnAuxiliaryWithRelocatedFiles()
        {
            target.Database.SERVER_TNS = "ORCL_TNS";
            // Target and Auxiliary are the same Target, so the auxiliary connect uses the
            // SERVER_TNS set above. The point in time is expected through to_date with a 24-hour
            // mask.
            DuplicateScript script = new DuplicateScript { Target = target, Auxiliary = target, RecoveryLevel = RecoveryLevel.PointInTime, PointInTime = new DateTime(2026, 12, 1, 10, 30, 0) };
            script.Channels.Add(new Channel());
            // The tools file keeps its old name, and the test below expects no set newname for it.
            script.RelocatedDataFiles = new DataFiles { new DataFile { OldName = "/a/users01.dbf", NewName = "/b/users01.dbf" }, new DataFile { OldName = "/a/tools01.dbf", NewName = "/a/tools01.dbf" } };
            // Group 1 has two members, listed in order, with sizes 1024 and 512. The expected
            // logfile clause lists group 1 before group 2, with both members and size 512.
            script.RelocatedLogFiles = new LogFiles { new LogFile { Group = 2, Size = 2048, NewName = "/b/redo2a.log" }, new LogFile { Group = 1, Size = 1024, NewName = "/b/redo1a.log" }, new LogFile { Group = 1, Size = 512, NewName = "/b/redo1b.log" } };

            string text = Flat(script.ToString());
            Assert.Contains("connect auxiliary sys/sys@ORCL_TNS; run { allocate auxiliary channel a1 device type disk;", text);
            Assert.Contains(" set until time \"to_date('2026-12-01 10:30:00', 'YYYY-MM-DD HH24:MI:SS')\"; set newname for datafile '/a/users01.dbf' to '/b/users01.dbf';", text);
            Assert.DoesNotContain("tools01", text);
            Assert.Contains(" duplicate target database to ORCL logfile group 1 ('/b/redo1a.log', '/b/redo1b.log') size 512, group 2 ('/b/redo2a.log') size 2048; }", text);
        }

        [Fact]
        public void ExportAndImportParameterFiles()
        {
            ExportScript export = new ExportScript { Target = target, Path = "/exp", IncludeData = true };
            export.Owners.Add("SCOTT");
            export.Owners.Add("HR");
            ImportScript import = new ImportScript { Target = target, File = "/exp/full.dmp", IgnoreErrors = true };
            import.ImportMappings.Add(new ImportMap { FromUser = "SCOTT", ToUser = "TIGER" });

            string parameters = export.ToString();
            // Entries are separated by \n. rows=Y comes from IncludeData, userid from the
            // registered system password, and SCHEMAS in the file name from the owners given.
            Assert.StartsWith("userid=system/system\nfile=/exp/$timestamp$-EXPORT-ORCL-SCHEMAS.dmp\nrows=Y\nindexes=N\n", parameters);
            Assert.EndsWith("\nowner=(SCOTT, HR)\n", parameters);
            Assert.DoesNotContain("full", parameters);
            // With no owners the export is full; the Path here also ends in a slash.
            Assert.Contains("full=y", new ExportScript { Target = target, Path = "/exp/" }.ToString());
            Assert.Contains("\nignore=Y\n", import.ToString());
            // Each ImportMap contributes its user to fromuser and touser.
            Assert.EndsWith("\nfromuser=(SCOTT)\ntouser=(TIGER)\n", import.ToString());
        }

        [Fact]
        public void OraPwdAndOraDimCommandLines()
        {
            // The password file sits under ORACLE_HOME/dbs and is named orapw plus the service.
            Assert.Equal("orapwd file=" + target.Database.ORACLE_HOME + "/dbs/orapwORCL password=sys", new OraPwdScript { Target = target }.ToString());
            Assert.Equal("oradim -new -sid ORCL -intpwd sys -startmode auto", new OraDimScript { Target = target, Action = OraDimAction.Create }.ToString());
            Assert.Equal("oradim -delete -sid ORCL", new OraDimScript { Target = target, Action = OraDimAction.Delete }.ToString());
        }
    }
}
