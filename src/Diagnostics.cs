/*
 * Diagnoses why an Oracle target cannot be used and reports the cause as a specific exception
 * type. Evaluate stores the target, checks for a parameter file and connects. It then reads the
 * instance status from V$INSTANCE and tries to move a STARTED instance to MOUNTED and a MOUNTED
 * one to OPEN. When a step fails, a count query picks the exception. Any error, including those
 * raised here, passes through one handler that maps Oracle error codes to exception types.
 */
using System;
using System.Data;

using Devart.Data.Oracle;
using Powder.Utilities;

namespace Safeguard
{
  public class NoListenerException : Exception
  {
  }

  public class UnknownServiceException : Exception
  {
  }

  public class InvalidConnectDescriptorException : Exception
  {
  }

  public class LogonDeniedException : Exception
  {
  }

  public class OracleNotAvailableException : Exception
  {
  }

  public class DatabaseInNoMountException : Exception
  {
  }

  public class DatabaseInMountException : Exception
  {
  }

  public class NoControlFilesException : Exception
  {
  }

  public class MissingOrCorruptDataFilesException : Exception
  {
  }

  public class CorruptDataBlocksException : Exception
  {
  }

  public class NoParameterFileException : Exception
  {
  }

  public class DatabaseClosedException : Exception
  {
  }

  public class MissingTempFilesException : Exception
  {
  }

  public class Diagnostics
  {
    protected Target target;

    /// <summary>
    /// Every call closes the target's shared connection in the finally block, whether the query
    /// succeeds or throws.
    /// </summary>
    protected object executeScalar(string sql)
    {
      OracleConnection connection = target.OracleConnection;
      try
      {
        OracleCommand command = new OracleCommand(sql, connection);
        return command.ExecuteScalar();
      }
      finally
      {
        connection.Close();
      }
    }

    /// <summary>
    /// Returns nvl if the query throws or the result is not a string.
    /// </summary>
    protected string executeString(string sql, string nvl)
    {
      try
      {
        return (string)executeScalar(sql);
      }
      catch (Exception)
      {
        return nvl;
      }
    }

    /// <summary>
    /// Any failure, including a failed query, yields 0. This matters to Evaluate, where 0 from the
    /// control file count is read as no control files.
    /// </summary>
    protected int executeInt(string sql)
    {
      try
      {
        return Convert.ToInt32(executeScalar(sql));
      }
      catch (Exception)
      {
        return 0;
      }
    }

    public void Evaluate(Target target)
    {
      this.target = target;

      try
      {
        // The check fails only if neither the init file nor the SP file exists.
        if (!target.FileExists(target.InitFileName) && !target.FileExists(target.SPFileName))
        {
          throw new NoParameterFileException();
        }

        target.Connect(false, false);

        target.DataDictionary.AddTable(target.OracleConnection, "V$INSTANCE");
        string status = target.DataDictionary.Status;

        if (status == "CLOSED")
        {
          throw new DatabaseClosedException();
        }

        // The mount attempt runs only when the instance is started but not mounted. On success,
        // status moves on so the open step below also runs.
        if (status == "STARTED")
        {
          try
          {
            target.ExecuteSQL("alter database mount", false);
            status = "MOUNTED";
          }
          catch (Exception)
          {
            // A count of 0 (or a failed count query) means NoControlFilesException. Otherwise the
            // database stays in nomount.
            int controlFiles = executeInt("SELECT COUNT(*) FROM V$CONTROLFILE");
            if (controlFiles == 0)
            {
              throw new NoControlFilesException();
            }
            else
            {
              throw new DatabaseInNoMountException();
            }
          }
        }

        if (status == "MOUNTED")
        {
          try
          {
            target.ExecuteSQL("alter database open", false);
            status = "OPEN";
          }
          catch (Exception)
          {
            // Any rows in V$RECOVER_FILE mean data files need recovery. Otherwise the database
            // stays in mount.
            int corruptFiles = executeInt("SELECT COUNT(*) FROM V$RECOVER_FILE");
            if (corruptFiles > 0)
            {
              throw new MissingOrCorruptDataFilesException();
            }
            else
            {
              throw new DatabaseInMountException();
            }
          }
        }

        int corruptBlocks = executeInt("SELECT COUNT(*) FROM V$DATABASE_BLOCK_CORRUPTION");
        if (corruptBlocks > 0)
        {
          throw new CorruptDataBlocksException();
        }

        // Tempfiles are checked only when the major version is 9 or higher. The first listed file
        // that is not found raises MissingTempFilesException.
        if (this.target.DataDictionary.MajorOracleVersion >= 9)
        {
          target.DataDictionary.AddTable(target.OracleConnection, "V$TEMPFILE");
          foreach (DataRow row in target.DataDictionary.TEMPFILE.Rows)
          {
            string fileName = row["NAME"].ToString();
            if (!target.FileExists(fileName))
            {
              throw new MissingTempFilesException();
            }
          }
        }
      }
      catch (Exception exception)
      {
        // The exceptions thrown above have no "ORA-" prefix, so they map to -1. Unless their
        // message contains one of the two phrases, they are rethrown.
        int errorCode = OracleError.ErrorCode(exception);
        switch (errorCode)
        {
          case -1:
            string message = exception.Message;
            if (message.Contains("Invalid SID"))
            {
              throw new UnknownServiceException();
            }
            else if (message.Contains("No listener"))
            {
              throw new NoListenerException();
            }
            else
            {
              // Rethrowing the caught variable resets its stack trace to this line.
              throw exception;
            }

          case OracleError.INVALID_USERNAME_PASSWORD:
            throw new LogonDeniedException();

          case OracleError.NO_LISTENER:
            throw new NoListenerException();

          case OracleError.INVALID_CONNECT_DESCRIPTOR:
            throw new InvalidConnectDescriptorException();

          case OracleError.ORACLE_NOT_AVAILABLE:
            throw new OracleNotAvailableException();

          default:
            throw exception;
        }
      }
    }
  }
}
