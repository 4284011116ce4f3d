/*
 * Holds the Oracle error numbers the program reacts to. It extracts the number from an exception
 * message.
 */
using Devart.Data.Oracle;

namespace Safeguard
{
  public class OracleError
  {
    public const int TABLE_OR_VIEW_DOES_NOT_EXIST = 942;
    public const int INVALID_USERNAME_PASSWORD    = 1017;
    public const int ORACLE_NOT_AVAILABLE         = 1034;
    public const int DATABASE_NOT_OPEN            = 1219;
    public const int INVALID_CONNECT_DESCRIPTOR   = 12154;
    public const int UNKNOWN_SERVICE              = 12514;
    public const int NO_LISTENER                  = 12541;
    public const int ACCOUNT_IS_LOCKED            = 28000;
    /// <summary>
    /// For "ORA-01017: ..." it takes the five digits "01017" and returns 1017. A message without
    /// that prefix gives -1.
    /// </summary>
    public static int ErrorCode(System.Exception e)
    {
      if (e.Message.StartsWith("ORA-"))
      {
        return int.Parse(e.Message.Substring(4, 5));
      }
      return -1;
    }
  }
}
