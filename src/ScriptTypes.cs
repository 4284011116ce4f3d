namespace Safeguard
{
    public enum BackupObjects { DatabaseAndLogs, DatabaseOnly, LogsOnly, Tablespaces, DataFiles }

    public enum BackupImage { BackupSet, ImageCopy, Trace }

    public enum DeviceType { Disk, Tape }

    public enum FileType { PFile, SPFile, ControlFile, DataFile, LogFile, BackupSet }

    /// <summary>Complete comes first: a script whose level is not set recovers completely.</summary>
    public enum RecoveryLevel { Complete, PointInTime, SCN }

    public enum RecoveryType { Full, Tablespace, DataFile }

    /// <summary>The member name is written after SQL*Plus "shutdown".</summary>
    public enum ShutdownForce { Normal, Immediate, Transactional, Abort }

    /// <summary>The member name is written after SQL*Plus "startup" (Open writes none).</summary>
    public enum StartupState { Open, Mount, NoMount }

    /// <summary>The member name is written after "alter database".</summary>
    public enum ArchiveLogMode { ArchiveLog, NoArchiveLog }

    public enum OraDimAction { Create, Delete }

    public struct SkipObjects
    {
        public bool ReadOnly;
        public bool Offine;
        public bool Inaccessible;
    }
}
