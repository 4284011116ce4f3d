/*
 * Defines one XML-serializable file transfer instruction. It holds an action, a transport method,
 * directories, host credentials and the individual transfers.
 */
using System.Xml.Serialization;

using Powder.Utilities;

namespace Safeguard
{
  public class FileTransferCommand : XMLType
  {
    /// <summary>
    /// TransferAction takes these values.
    /// </summary>
    public const int LEAVE_FILES          = 0;
    public const int MOVE_FILES           = 1;
    public const int COPY_FILES           = 2;
    public const int FILE_SIZE_REQUEST    = 3;

    /// <summary>
    /// TransferMethod takes these values. Both sets start at 0, so the number alone does not show
    /// which set it belongs to.
    /// </summary>
    public const int FILE_SYSTEM          = 0;
    public const int FTP                  = 1;
    public const int SFTP                 = 2;

    public int TransferAction;
    public int TransferMethod;
    public string SourceDirectory;
    public string DestinationDirectory;
    public string HostName;
    public string UserName;
    public string Password;
    public FileTransfers FileTransfers;
  }
}
