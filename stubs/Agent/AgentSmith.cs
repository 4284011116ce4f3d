// Stands in for the agent: a separate program on each database host that Safeguard reaches through
// this SOAP proxy. This stand-in makes no SOAP call; it does the agent's work on this machine (its
// files, its processes, and its jobs in the folder named by SAFEGUARD_AGENT_STATE), whatever Url and
// Credentials are set. The job members are in AgentSmith.Jobs.cs.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;

namespace Safeguard.AgentSmithWebService
{
    // Mono's SoapHttpClientProtocol wants the binding attribute on a proxy class.
    [WebServiceBinding(Name = "AgentSmithPortBinding", Namespace = "http://safeguard/agent")]
    public partial class AgentSmith : SoapHttpClientProtocol
    {
        public const string Version = "1.0 (stand-in)";

        public bool Exists(string path) { return File.Exists(path) || Directory.Exists(path); }

        public byte[] GetFile(string path, bool binary) { return File.ReadAllBytes(path); }

        public void PutFile(string path, byte[] bytes, bool binary) { File.WriteAllBytes(path, bytes); }

        /// <summary>A missing path is left alone: Target.UpdateConfigFile renames a file it may have found absent.</summary>
        public void Rename(string from, string to)
        {
            if (Directory.Exists(from)) Directory.Move(from, to);
            else if (File.Exists(from)) File.Move(from, to);
        }

        /// <summary>Null for a root, as the agent's own runtime answers.</summary>
        public string GetParent(string path)
        {
            string trimmed = path.Length > 1 ? path.TrimEnd(Path.DirectorySeparatorChar) : path;
            return Path.GetDirectoryName(trimmed);
        }

        public string GetFileName(string path) { return Path.GetFileName(path); }

        public void MakeDirectories(string path) { Directory.CreateDirectory(path); }

        /// <summary>A missing path is left alone.</summary>
        public void Remove(string path, bool recursive)
        {
            if (Directory.Exists(path)) Directory.Delete(path, recursive);
            else if (File.Exists(path)) File.Delete(path);
        }

        public string GetFileSystemRoots()
        {
            string[] roots = Path.DirectorySeparatorChar == '/' ? new[] { "/" } : Directory.GetLogicalDrives();
            return Entries(roots.Select(root => Entry(new DirectoryInfo(root), root)));
        }

        public string ListDirectory(string path)
        {
            return Entries(new DirectoryInfo(path).GetFileSystemInfos().Select(info => Entry(info, info.Name)));
        }

        public string GetSeparator() { return Path.DirectorySeparatorChar.ToString(); }

        /// <summary>The system's name alone ("Linux"), as the agent's runtime names it.</summary>
        public string GetOperatingSystemName()
        {
            const string name = "/proc/sys/kernel/ostype";
            return File.Exists(name) ? File.ReadAllText(name).Trim() : Environment.OSVersion.Platform.ToString();
        }

        public string GetVersion() { return Version; }

        /// <summary>
        /// The stand-in Oracle server keeps a database in the SQLite file SAFEGUARD_ORACLE_DIR/&lt;sid&gt;.db,
        /// which holds its structure as a control file does: a backup control file is a copy of it.
        /// </summary>
        public byte[] GetBackupControlFile(string user, string password, string host, int port, string sid)
        {
            string folder = Environment.GetEnvironmentVariable("SAFEGUARD_ORACLE_DIR") ?? ".";
            return File.ReadAllBytes(Path.Combine(folder, sid + ".db"));
        }

        // DirectoryEntries as XmlSerializer writes it under Mono (root named after the list class).
        static string Entries(System.Collections.Generic.IEnumerable<XElement> entries)
        {
            return new XElement("DirectoryEntries", entries).ToString(SaveOptions.DisableFormatting);
        }

        static XElement Entry(FileSystemInfo info, string name)
        {
            bool directory = info is DirectoryInfo;
            long size = 0;
            try { if (!directory) size = ((FileInfo)info).Length; } catch (IOException) { }
            return new XElement("DirectoryEntry",
                new XElement("Name", name),
                new XElement("AbsolutePath", info.FullName),
                new XElement("LastModified", JavaTime(info.LastWriteTimeUtc)),
                new XElement("Size", size),
                new XElement("IsDirectory", directory),
                new XElement("CanRead", access(info.FullName, 4) == 0),
                new XElement("CanWrite", access(info.FullName, 2) == 0));
        }

        [DllImport("libc")]
        static extern int access(string path, int mode);

        /// <summary>Milliseconds since 1970-01-01 UTC, the agent's time format.</summary>
        static long JavaTime(DateTime utc) { return (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds; }
    }
}
