/*
 * Models a remote job as an XML-serializable record. It holds identifiers, a script, input and
 * output, timing, a schedule, two variable lists and file transfer commands. The file also has
 * helpers that sum requested file sizes, detect failed transfers and list the planned run times of
 * a schedule.
 */
using System.Collections.Generic;
using System.Reflection;

using Safeguard;
using Powder.Utilities;
using System.Xml.Serialization;

namespace Safeguard
{
  public class ExceptionDetails
  {
    public string Class;
    public string Message;
    public string StackTrace;
  }

  [XmlType(IncludeInSchema = false)]
  public class FileTransferCommands : List<FileTransferCommand>
  {
    public FileTransfers FileTransfers;

    /// <summary>
    /// Adds up Size only for transfers under FILE_SIZE_REQUEST commands whose Source contains
    /// fileType as a substring anywhere. For example, ".dbf" matches any path containing it.
    /// </summary>
    public long TotalBytes(string fileType)
    {
      long n = 0;
      foreach (FileTransferCommand transferCommand in this)
      {
        foreach (FileTransfer transfer in transferCommand.FileTransfers)
        {
          if (transferCommand.TransferAction == FileTransferCommand.FILE_SIZE_REQUEST &&
              transfer.Source.Contains(fileType))
          {
            n += transfer.Size;
          }
        }
      }
      return n;
    }

    /// <summary>
    /// Returns true at the first transfer, in any command, that has recorded exception details.
    /// </summary>
    public bool Failed
    {
      get
      {
        foreach (FileTransferCommand transferCommand in this)
        {
          foreach (FileTransfer transfer in transferCommand.FileTransfers)
          {
            if (transfer.Exception != null)
            {
              return true;
            }
          }
        }
        return false;
      }
    }
  }

  public class FileTransfer : XMLType
  {
    public string      Source;
    public string      Destination;
    public long        Size;
    public ExceptionDetails Exception;
  }

  [XmlType(IncludeInSchema = false)]
  public class FileTransfers : List<FileTransfer>
  {
  }
 
  public class Schedule : XMLType
  {
    public string Cron;
    public long DateTime;

    /// <summary>
    /// With no cron and DateTime 0 the result is empty. With no cron and a set DateTime it holds
    /// that one date. With a cron expression, ForecastCron receives either a date 90 days from now
    /// or the stored DateTime.
    /// </summary>
    public System.DateTime[] Forecast()
    {
      if (Cron.IsNull())
      {
        if (DateTime == 0)
        {
          return new System.DateTime[] { };
        }
        else
        {
          return new System.DateTime[] { DateTime.AsDotNetDate() };
        }
      }
      else
      {
        if (DateTime == 0)
        {
          return CalendarUtils.ForecastCron(Cron, System.DateTime.Now.AddDays(90));
        }
        else
        {
          return CalendarUtils.ForecastCron(Cron, DateTime.AsDotNetDate());
        }
      }
    }

    /// <summary>
    /// A null Cron with a negative DateTime matches none of these three properties.
    /// </summary>
    public bool IsImmediate { get { return Cron.IsNull() && DateTime == 0; } }
    public bool IsOneTime { get { return Cron.IsNull() && DateTime > 0; } }
    public bool IsCron { get { return Cron.IsNotNull(); } }
  }

  public class RemoteJob : XMLType
  {
    public ExceptionDetails ExceptionDetails;
    public string DatabaseUID;
    public string ScheduleUID;
    public string ExecutionUID;
    public string XML;
    public string Command;
    public string Template;
    public string Input;
    public string Output;
    public long Timestamp;
    public long Started;
    public long Completed;
    public int ReturnCode;
    public Schedule Schedule = new Schedule();
    /// <summary>
    /// Each list is declared as the abstract base but starts as its own subclass.
    /// </summary>
    public Variables EnvironmentVariables = new EnvironmentVariables();
    public Variables TemplateVariables = new TemplateVariables();
    public FileTransferCommands FileTransferCommands = new FileTransferCommands();

    [XmlIgnore]
    public XMLScript XMLScript
    {
      get
      {
        // Each read parses XML again, returning a new object that is typed from this assembly and
        // namespace.
        return (XMLScript)FromXML(Assembly.GetExecutingAssembly(), GetType().Namespace, XML);
      }
      set
      {
        // Setting the script keeps XML and Template in step. Both are overwritten together.
        XML = value.ToXML();
        Template = value.ToString();
      }
    }

    public static new RemoteJob FromXML(string xml)
    {
      return (RemoteJob)xml.ToXMLType(typeof(RemoteJob));
    }

    public static new RemoteJob FromXML(byte[] bytes)
    {
      // Converts the bytes to a string, then uses the string overload.
      return RemoteJob.FromXML(bytes.AsString());
    }
  }
}
