/*
 * Describes file system entries as XML-serializable records. It sorts a list of them with
 * directories first, then by name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Powder.Utilities;

namespace Safeguard
{
  public class DirectoryEntryComparison : Comparer<DirectoryEntry>
  {
    /// <summary>
    /// Directories come before files. For example, a directory "b" sorts before a file "a". Entries
    /// of the same kind are ordered by string.CompareTo on Name.
    /// </summary>
    public override int Compare(DirectoryEntry x, DirectoryEntry y)
    {
      if (x.IsDirectory && !y.IsDirectory) return -1;
      if (!x.IsDirectory && y.IsDirectory) return  1;
      return x.Name.CompareTo(y.Name);
    }
  }

  public class DirectoryEntry : XMLType
  {
    public string Name;
    public string AbsolutePath;
    public long   LastModified;
    public long   Size;
    public bool   IsDirectory;
    public bool   CanRead;
    public bool   CanWrite;
  }

  [XmlType(IncludeInSchema = false)]
  public class DirectoryEntries : List<DirectoryEntry>
  {
    /// <summary>
    /// Hides the base FromXML so callers receive a typed DirectoryEntries list.
    /// </summary>
    public static new DirectoryEntries FromXML(string xml)
    {
      return (DirectoryEntries)XMLType.FromXML(typeof(DirectoryEntries), xml);
    }

    /// <summary>
    /// Hides List.Sort so that a plain Sort() call uses the directory-first order.
    /// </summary>
    public new void Sort()
    {
      base.Sort(comparison);
    }

    protected static DirectoryEntryComparison comparison = new DirectoryEntryComparison();
  }
}
