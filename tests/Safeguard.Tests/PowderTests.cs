using System;
using System.Linq;
using Powder.Utilities;
using Safeguard;
using Xunit;

public class PowderTests
{
    [Fact]
    public void DirectoryEntriesComeBackFromTheirXml()
    {
        var entries = new DirectoryEntries {
            new DirectoryEntry { Name = "b.dbf", AbsolutePath = "/u01/b.dbf", Size = 8192, LastModified = 1000 },
            new DirectoryEntry { Name = "a", AbsolutePath = "/u01/a", IsDirectory = true, CanRead = true }
        };
        var back = DirectoryEntries.FromXML(XMLType.ToXML(entries));
        back.Sort();
        Assert.Equal(new[] { "a", "b.dbf" }, back.Select(e => e.Name));
        Assert.True(back[0].IsDirectory && back[0].CanRead);
        Assert.Equal(8192, back[1].Size);
        Assert.Equal("/u01/b.dbf", back[1].AbsolutePath);
    }

    [Fact]
    public void XmlNamesItsOwnTypeByTheRootElement()
    {
        var entry = new DirectoryEntry { Name = "redo01.log", Size = 52428800 };
        var back = (DirectoryEntry)XMLType.FromXML(typeof(DirectoryEntry).Assembly, "Safeguard", entry.ToXML());
        Assert.Equal(52428800, back.Size);
        Assert.Equal("redo01.log", back.Name);
    }

    [Fact]
    public void DecryptGivesBackTheEncryptedText()
    {
        string secret = "change_on_install";
        Assert.NotEqual(secret, secret.Encrypt());
        Assert.Equal(secret.Encrypt(), secret.Encrypt());
        Assert.Equal(secret, secret.Encrypt().Decrypt());
    }

    [Fact]
    public void JavaMillisecondsBecomeTheSameInstant()
    {
        Assert.Equal(new DateTime(2009, 2, 13, 23, 31, 30, DateTimeKind.Utc), 1234567890000L.AsDotNetDate().ToUniversalTime());
    }
}
