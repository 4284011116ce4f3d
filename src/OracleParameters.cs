/*
 * Holds Oracle initialization parameters keyed by name in sorted key order, and ToString renders
 * them as one unquoted name=value line per entry.
 */
#region imports

using System.Collections.Generic;
using System.Text;

#endregion
namespace Safeguard
{
    public class OracleParameters : SortedDictionary<string, object>
    {
        public  override string ToString()
        {
            StringBuilder buffer = new StringBuilder();
            foreach (KeyValuePair<string, object> keyValue in this)
            {
                buffer.AppendLine(string.Format("{0}={1}", keyValue.Key, keyValue.Value));
            }
            return buffer.ToString();
        }
     }
}
