/*
 * Round-trip and conversion checks for helpers used by agent jobs. A RemoteJob is serialized to
 * XML and rebuilt, together with its schedule, variables, file transfer commands and embedded
 * export script. String encryption is checked to be repeatable and reversible, and a Java-style
 * millisecond count is converted to a DateTime.
 */
using System;
using System.Linq;
using Powder.Utilities;
using Safeguard;
using Xunit;

public class PowderTests
{
    [Fact]
    public void RemoteJobComesBackFromItsXmlWithItsScript()
    {
        var script = new ExportScript { Path = "/exp", Direct = true };
        script.Owners.Add("SCOTT");
        // The script goes in as its own XML, and the final assertions expect FromXML to rebuild it
        // as an ExportScript behind XMLScript.
        var job = new RemoteJob { DatabaseUID = "DB-1", Command = "exp parfile = $input$", XML = script.ToXML() };
        job.Schedule.Cron = "0 0 22 ? * MON-FRI";
        job.Schedule.DateTime = 1234567890000L;
        job.EnvironmentVariables.Add("ORACLE_SID", "ORCL");
        job.TemplateVariables.Add("timestamp", "20261214");
        job.FileTransferCommands.Add(new FileTransferCommand { TransferAction = FileTransferCommand.FILE_SIZE_REQUEST, SourceDirectory = "/exp",
            FileTransfers = new FileTransfers { new FileTransfer { Source = "/exp/a.dmp", Size = 4096 } } });

        RemoteJob back = RemoteJob.FromXML(job.ToXML().AsBytes());
        Assert.Equal("DB-1", back.DatabaseUID);
        Assert.Equal("0 0 22 ? * MON-FRI", back.Schedule.Cron);
        Assert.Equal(1234567890000L, back.Schedule.DateTime);
        Assert.Equal("ORCL", Assert.Single(back.EnvironmentVariables, v => v.Name == "ORACLE_SID").Value);
        Assert.Equal("20261214", Assert.Single(back.TemplateVariables).Value);
        // TotalBytes is given only the file name while the transfer's Source is a full path, so
        // the expected 4096 requires matching on the name part.
        Assert.Equal(4096, back.FileTransferCommands.TotalBytes("a.dmp"));
        ExportScript backScript = Assert.IsType<ExportScript>(back.XMLScript);
        Assert.True(backScript.Direct);
        Assert.Equal(new[] { "SCOTT" }, backScript.Owners);
    }

    [Fact]
    public void DecryptGivesBackTheEncryptedText()
    {
        string secret = "change_on_install";
        Assert.NotEqual(secret, secret.Encrypt());
        // Encrypting the same text twice must give the same output.
        Assert.Equal(secret.Encrypt(), secret.Encrypt());
        Assert.Equal(secret, secret.Encrypt().Decrypt());
    }

    [Fact]
    public void JavaMillisecondsBecomeTheSameInstant()
    {
        // The input counts milliseconds since the Unix epoch, and the result is converted to UTC
        // before comparing so the check does not depend on the machine's time zone.
        Assert.Equal(new DateTime(2009, 2, 13, 23, 31, 30, DateTimeKind.Utc), 1234567890000L.AsDotNetDate().ToUniversalTime());
    }
}
