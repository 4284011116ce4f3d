using System.Collections.Generic;

namespace Safeguard
{
    /// <summary>
    /// Size is in megabytes, as TempFilesWizard lists and adds them.
    /// </summary>
    public class TempFile
    {
        public string Tablespace { get; set; }
        public string Name { get; set; }
        public decimal Size { get; set; }
    }

    /// <summary>
    /// Named list type, kept for serialization like the other collections.
    /// </summary>
    public class TempFiles : List<TempFile>
    {
    }
}
