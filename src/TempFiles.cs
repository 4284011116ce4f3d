using System.Collections.Generic;

namespace Safeguard
{
    /// <summary>
    /// Size is a decimal whose unit the code does not fix.
    /// </summary>
    public class TempFile
    {
        public string Tablespace;
        public string Name;
        public decimal Size;
    }

    /// <summary>
    /// Named list type, kept for serialization like the other collections.
    /// </summary>
    public class TempFiles : List<TempFile>
    {
    }
}
